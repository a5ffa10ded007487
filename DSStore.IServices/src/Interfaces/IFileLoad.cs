/*
 * Moves slide files and directories between client and server within a login session. Every
 * operation here is non-initiating, so WCF rejects it unless Login has opened the session first.
 * Slides can be fetched by GUID or by ID, and UploadComplete takes the GUID of the uploaded slide.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;
    using DataContracts;

    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IFileLoad : IAuthentication
    {
        [OperationContract(IsInitiating = false)]
        SlideFileInfo GetSlideFile(string slideGuid, string relativePath);

        [OperationContract(IsInitiating = false)]
        SlideFileInfo UploadFile(SlideFileInfo file);

        [OperationContract(IsInitiating = false)]
        void UploadDir(SlideDirInfo dir);
        
        [OperationContract(IsInitiating = false)]
        void UploadComplete(string slideGuid);

        [OperationContract(IsInitiating = false)]
        SlideTransportInfo GetSlide(string slideGuid);

        [OperationContract(IsInitiating = false)]
        SlideTransportInfo GetSlideByID(int slideId);

        [OperationContract(IsInitiating = false)]
        SlideFileInfo DownloadFile(SlideFileInfo file);
    }
}
