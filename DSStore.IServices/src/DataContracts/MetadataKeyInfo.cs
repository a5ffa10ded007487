/*
 * Holds one named metadata value for a slide, with IsShow and IsSystem flags. Order has no
 * DataMember, so it is not sent and reads 0 after deserialization.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class MetadataKeyInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public bool IsShow { get; set; }

        [DataMember]
        public bool IsSystem { get; set; }

        public int Order { get; set; }
    }
}
