/*
 * Carries a voice recording's bytes with its slide ID, image ID, GUID and path, for
 * ISlideReader.AddVoiceFile.
 */
namespace DSStore.IServices.DataContracts
{
    public class VoiceFile
    {
        public int SlideId { get; set; }

        public int ImageId { get; set; }

        public string Guid { get; set; }

        public string Path { get; set; }

        public byte[] Data { get; set; }
    }
}
