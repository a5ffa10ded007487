/*
 * Models the items stored under a slide. An abstract base holds the slide GUID, name, relative
 * path and times. A file subtype adds length, offset and a byte payload, and a directory subtype
 * adds nothing. LocalPath has no DataMember, so it keeps its value only on the side that set it.
 */
namespace DSStore.IServices.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class SlideItemInfo
    {
        [DataMember]
        public string SlideGuid { get; set; }

        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public string RelativePath { get; set; }

        public string LocalPath { get; set; }
    
        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime LastAccessTime { get; set; }
    }

    [DataContract]
    public class SlideFileInfo: SlideItemInfo
    {
        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public long Offset { get; set; }

        [DataMember]
        public byte[] Data { get; set; }
    }

    [DataContract]
    public class SlideDirInfo: SlideItemInfo
    {
    }
}
