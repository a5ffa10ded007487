/*
 * Pairs a slide ID with its URL; ISlideMigrator.GetSlides and Clean return arrays of these.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SlideShortInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string URL { get; set; }
    }
}
