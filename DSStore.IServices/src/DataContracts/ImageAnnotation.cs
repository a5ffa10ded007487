/*
 * Groups the annotations of one image within one slide, as ISlideReader.GetAnnotations returns
 * them for a slide ID and image ID.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ImageAnnotation
    {
        [DataMember]
        public int SlideID { get; set; }

        [DataMember]
        public int ImageID { get; set; }

        [DataMember]
        public AnnotationInfo[] Annotations { get; set; }
    }
}
