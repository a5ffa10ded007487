/*
 * Summarizes one sub-image by its ID, pixel size, edge bounds, scan objective, scale and whether
 * image data exists. ISlideReader.UpdateSubImageInfo takes an array of these for a slide.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ImageBriefInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public int Left { get; set; }

        [DataMember]
        public int Top { get; set; }

        [DataMember]
        public int Right { get; set; }

        [DataMember]
        public int Bottom { get; set; }

        [DataMember]
        public int ScanObjective { get; set; }

        [DataMember]
        public double Scale { get; set; }

        [DataMember]
        public bool HasImage { get; set; }
    }
}
