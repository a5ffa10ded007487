/*
 * Summarizes one slide for listings: identity, barcode, scan and size values, times, descriptive
 * fields and an array of MetadataKeyInfo. Most properties wrap private fields with a plain get and
 * set, so reads and writes have no side effects. The DataMember attribute on each property, not on
 * the field, decides what is serialized. SlideInfo extends this type with the full image
 * description.
 */
namespace DSStore.IServices.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SlideBriefInfo
    {

        /// <summary>
        /// These backing fields are private and carry no attributes, so the serializer reaches them
        /// only through their marked properties.
        /// </summary>
        private int _id;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set {_id = value; }
        }
        
        private string _guid;

        [DataMember]
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        
        private string _name;

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        private string _description;

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        private string _barcode;

        [DataMember]
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        [DataMember]
        public string BarcodeMetadata { get; set; }

        [DataMember]
        public string Creator { get; set; }
        
        private string _scanmachineinfo;

        [DataMember]
        public string ScanMachineInfo
        {
            get { return _scanmachineinfo; }
            set { _scanmachineinfo = value; }
        }
        
        private long _createtime;

        [DataMember]
        public long CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        
        private long _filesize;

        [DataMember]
        public long FileSize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }
        
        private int _slidetype;

        [DataMember]
        public int SlideType
        {
            get { return _slidetype; }
            set { _slidetype = value; }
        }
        
        /// <summary>
        /// A double here, while ImageBriefInfo.ScanObjective is an int, so fractional objectives
        /// survive only in this type and in ImageInfo.
        /// </summary>
        private double _imgscanobjective;

        [DataMember]
        public double ImgScanObjective
        {
            get { return _imgscanobjective; }
            set { _imgscanobjective = value; }
        }
        
        /// <summary>
        /// Has no DataMember on its property, so the scan region is not sent and reads null after
        /// deserialization even when the sender set it.
        /// </summary>
        private string _imgscanregion;
        
        public string ImgScanRegion
        {
            get { return _imgscanregion; }
            set { _imgscanregion = value; }
        }

        private string _imgsize;

        /// <summary>
        /// A string here, unlike ImageInfo.ImgSize, which is a System.Drawing.Size.
        /// </summary>
        [DataMember]
        public string ImgSize
        {
            get { return _imgsize; }
            set { _imgsize = value; }
        }

        private long _uploadTime;

        [DataMember]
        public long UploadTime
        {
            get { return _uploadTime; }
            set { _uploadTime = value; }
        }

        /// <summary>
        /// Has no DataMember and stays null on the receiving side; SlideShortInfo is the contract
        /// that does carry a URL.
        /// </summary>
        public string URL { get; set; }

        [DataMember]
        public string PhysicalSlideNumber { get; set; }

        [DataMember]
        public string MountType { get; set; }

        [DataMember]
        public string Stain { get; set; }

        [DataMember]
        public string Organism { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Department { get; set; }

        /// <summary>
        /// Defaults to null when the sender leaves it unset, so readers should check before
        /// iterating.
        /// </summary>
        [DataMember]
        public MetadataKeyInfo[] Metadatas { get; set; }
    }
}
