/*
 * Describes one category in a hierarchy, where ParentID names the parent category and Order ranks
 * it. ISlideManager.ListCategories returns arrays of these for a parent ID.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CategoryInfo
    {
        [DataMember]
        public int ID { get; set; }
        
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int ParentID { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Path { get; set; }
    }
}
