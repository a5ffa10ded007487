/*
 * Uploads one slide in a required session. BeginUpload takes the slide GUID and name. GetSlideFile
 * and CompleteUpload take no slide GUID, so the slide they act on depends on the session.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;
    using DataContracts;

    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface ISlideUpload
    {
		[OperationContract]
		void BeginUpload(string slideGuid, string slideName);

        [OperationContract]
		SlideFileInfo GetSlideFile(string relativePath);

        [OperationContract]
        void UploadDir(SlideDirInfo dir);

        [OperationContract]
        SlideFileInfo UploadFile(SlideFileInfo file);

		[OperationContract]
		void CompleteUpload();
    }
}
