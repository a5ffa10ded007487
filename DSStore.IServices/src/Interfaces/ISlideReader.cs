/*
 * Reads and edits opened slides. OpenSlide returns a SlideInfo and reports a status through its
 * ref result. The tile methods return tile bytes for an image, layer, row and column, some also
 * per tier. The remaining operations read and write annotations, voice files, documents,
 * attachments, captures and notes. Every call names its slide by slideId, and CloseSlide takes the
 * same ID.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;

    using DataContracts;

    [ServiceContract]
    public interface ISlideReader
    {
        /// <summary>
        /// WCF sends ref parameters both ways, so the caller reads the service's value of result
        /// once the call returns.
        /// </summary>
        [OperationContract]
        SlideInfo OpenSlide(int slideId, string password, ref int result);

        [OperationContract]
        void CloseSlide(int slideId);

        [OperationContract]
        byte[] GetThumbnailImageBuffer(int slideId, int imgIndex, int width, int height);

        /// <summary>
        /// imgIndex picks the image, layerIndex the LayerInfo, and row and col a tile within that
        /// layer's Rows by Cols grid; result comes back by ref as in OpenSlide.
        /// </summary>
        [OperationContract]
        byte[] GetSlideTileImageData(int slideId, int imgIndex, int layerIndex, int row, int col, ref int result);
		
		[OperationContract]
		byte[] GetJpeg2kSlideTileImageData(int slideId, int imgIndex, int layerIndex, int row, int col, ref int result);

        /// <summary>
        /// Adds tierIndex to pick a tier; the other arguments match GetSlideTileImageData.
        /// </summary>
        [OperationContract]
        byte[] GetSlideTierTileImageData(int slideId, int imgIndex, int tierIndex, int layerIndex, int row, int col, ref int result);

        [OperationContract]
        byte[] GetSlideTierTileImageDataCropped(int slideId, int imgIndex, int tierIndex, int layerIndex, int row, int col, ref int result);

        [OperationContract]
        byte[] GetJpeg2kSlideTierTileImageData(int slideId, int imgIndex, int tierIndex, int layerIndex, int row, int col, ref int result);

        [OperationContract]
        byte[] GetCropedSlideTileImageData(int slideId, int imgIndex, int layerIndex, int row, int col, ref int result);

        [OperationContract]
        void UpdateSubImageInfo(int slideId, ImageBriefInfo[] subImgInfos);

        /// <summary>
        /// Reads by image ID, whereas UpdateAnnotations below takes an image index.
        /// </summary>
        [OperationContract]
        ImageAnnotation GetAnnotations(int slideId, int imgId);

        [OperationContract]
        void UpdateAnnotations(int slideId, int imgIndex, AnnotationInfo[] annotations);

		[OperationContract]
		void AddVoiceFile(VoiceFile voiceFile);
		
		/// <summary>
		/// Reads a voice file back by slide, image index and path.
		/// </summary>
		[OperationContract]
		byte[] ReadVoiceFile(int slideId, int imgIndex, string path);
		
		/// <summary>
		/// Takes annotations for the whole slide with no image argument, unlike UpdateAnnotations.
		/// </summary>
		[OperationContract]
		void UpdateSlideAnnotations(int slideId, AnnotationInfo[] annotations);

        /// <summary>
        /// Two overloads share one method name, so the second, which adds a tier, has its own
        /// operation Name.
        /// </summary>
        [OperationContract]
        byte[] CaptureImage(int slideId, int imageId,
            double scale, int x, int y, int width, int height);

        [OperationContract(Name = "CaptureTierImage")]
        byte[] CaptureImage(int slideId, int imageId,
            double scale, int x, int y, int width, int height, int tierIndex);

        /// <summary>
        /// Annotation and image adjustment documents are plain strings, read and written per slide
        /// ID and image ID.
        /// </summary>
        [OperationContract]
        string ReadAnnotationDocument(int slideId, int imgId);

        [OperationContract]
        void UpdateAnnotationDocument(int slideId, int imgId, string docText);

        [OperationContract]
        string ReadImageAdjustmentDocument(int slideId, int imgId);

        [OperationContract]
        void UpdateImageAdjustmentDocument(int slideId, int imgId, string docContent);

        [OperationContract]
        string[] GetSlideAttachmentNames(int slideId);

        /// <summary>
        /// isThumbnail defaults to false for direct callers; the capture operations below follow
        /// the same name, path, add and delete pattern.
        /// </summary>
        [OperationContract]
        string GetSlideAttachmentPath(int slideId, string attachName, bool isThumbnail = false);

        [OperationContract]
        void AddSlideAttachment(int slideId, string attachName, byte[] data, bool isIncreasing);

        [OperationContract]
        void DeleteSlideAttachment(int slideId, string attachName);

		[OperationContract]
		string[] GetSlideCaptureNames(int slideId);

		[OperationContract]
		string GetSlideCapturePath(int slideId, string captureName, bool isThumbnail = false);

		[OperationContract]
		void AddSlideCapture(int slideId, string captureName, byte[] data, bool isIncreasing);

		[OperationContract]
		void DeleteSlideCapture(int slideId, string captureName);

        [OperationContract]
        void UpdateNote(int slideId, string note);

        [OperationContract]
        string GetNote(int slideId);
    }
}
