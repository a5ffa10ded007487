/*
 * Describes a whole slide for transfer: its GUID, name, length and relative path, with its
 * directory and file entries as SlideDirInfo and SlideFileInfo arrays. IFileLoad.GetSlide,
 * IFileLoad.GetSlideByID and ISlideDownload.GetSlide return it.
 */
namespace DSStore.IServices.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SlideTransportInfo
    {
        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public string RelativePath { get; set; }

        [DataMember]
        public SlideDirInfo[] SlideDirs { get; set; }

        [DataMember]
        public SlideFileInfo[] SlideFiles { get; set; }       
    }
}
