/*
 * Describes one annotation drawn on an image: its kind, label, colour, visibility and points. Only
 * members marked DataMember cross the service boundary. Scale, Width, Region, the font settings,
 * Measurement, Radius, ArcLength, Angle and Path are not sent, so on the receiving side they hold
 * their default values.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Drawing;
    using System.Runtime.Serialization;
    using System;

    [DataContract]
    public class AnnotationInfo
    {
        [DataMember]
        public int ImageId { get; set; }

        [DataMember]
        public string GUID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Has no DataMember, so a deserialized instance reads 0 here; the same holds for every
        /// unmarked property below.
        /// </summary>
        public float Scale { get; set; }

        public int Width { get; set; }

        [DataMember]
        public AnnotationType Type { get; set; }

        public RectangleF Region { get; set; }

        public bool FontUnderLine { get; set; }

        public float FontSize { get; set; }

        public string FontFamily { get; set; }

        public bool FontItalic { get; set; }

        public bool FontBold { get; set; }

        [DataMember]
        public bool Visible { get; set; }

        [DataMember]
        public long Color { get; set; }
        
        public bool Measurement { get; set; }

        public double Radius { get; set; }

        public double ArcLength { get; set; }

        public double Angle { get; set; }

        public string Path { get; set; }

        [DataMember]
        public PointF[] Points { get; set; }
    }
}
