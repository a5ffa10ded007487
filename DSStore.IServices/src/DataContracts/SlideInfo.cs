/*
 * Extends SlideBriefInfo with the full ImageInfo tree; ISlideReader.OpenSlide returns it.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SlideInfo : SlideBriefInfo
    {
        [DataMember]
        public ImageInfo Image { get; set; }
    }
}
