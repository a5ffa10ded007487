/*
 * Logs slide file names and moves slide files over a duplex channel. Every operation can start a
 * session. The client must implement ISlideDeliverClientCallback, so the service can send it slide
 * IDs and heartbeats.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;
    using DataContracts;

    [ServiceContract(CallbackContract = typeof(ISlideDeliverClientCallback))]
    public interface ISlideDeliver
    {

        [OperationContract(IsInitiating = true)]
        void AddSlideLog(string fileName, string slideName);

        [OperationContract(IsInitiating = true)]
        void UpdateSlideLogName(string oldFileName, string newFileName);

        [OperationContract(IsInitiating = true)]
        void DelSlideLog(string fileName);

        [OperationContract(IsInitiating = true)]
        SlideFileInfo GetSlideFile(string slideName, string relativePath);

        [OperationContract(IsInitiating = true)]
        SlideFileInfo UploadFile(SlideFileInfo file);
    }

    public interface ISlideDeliverClientCallback
    {
        /// <summary>
        /// One-way, so the service sends it without waiting for the client to handle it.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SendSlideInfo(int slideId);

        [OperationContract(IsOneWay = true)]
        void HeartBeat();
    }
}
