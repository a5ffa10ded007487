/*
 * Describes an image of a slide as a set of tiles: its overall size, its tile size and format, and
 * one LayerInfo per layer. SubImages nests further ImageInfo instances, so one image can hold a
 * tree of child images. TierCount, TierSpacing and Annotations have no DataMember and are not
 * sent, so a client reads them as 0, 0.0 and null.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Drawing;
    using System.Runtime.Serialization;

    [DataContract]
    public class ImageInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Creator { get; set; }

        [DataMember]
        public string ScanMachineInfo { get; set; }

        [DataMember]
        public long CreateTime { get; set; }

        [DataMember]
        public long FileSize { get; set; }

        [DataMember]
        public double ScanObjective { get; set; }

        [DataMember]
        public double Scale { get; set; }

        [DataMember]
        public RectangleF ScanRegion { get; set; }

        [DataMember]
        public Size ImgSize { get; set; }

        [DataMember]
        public Rectangle ImgRectOnParent { get; set; }

        [DataMember]
        public Size TileSize { get; set; }

        [DataMember]
        public int TileFormat { get; set; }

        [DataMember]
        public LayerInfo[] Layers { get; set; }

        public int TierCount { get; set; }

        public double TierSpacing { get; set; }

        [DataMember]
        public ImageInfo[] SubImages { get; set; }

        [DataMember]
        public bool HasImage { get; set; }

        [DataMember]
        public int BackgroundColor { get; set; }

        public AnnotationInfo[] Annotations { get; set; }
    }
}
