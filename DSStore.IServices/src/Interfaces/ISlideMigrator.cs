/*
 * Manages slide storage within a login session: counting and listing slides by range, copying,
 * moving, importing and deleting them, and Clean, which returns SlideShortInfo items.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;
    using DataContracts;

    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface ISlideMigrator : IAuthentication, ISecurity
    {
        [OperationContract]
        int GetTotalCount();

        /// <summary>
        /// fromIndex and toIndex bound a range of slides, and GetTotalCount gives the number to
        /// page through.
        /// </summary>
        [OperationContract]
        SlideShortInfo[] GetSlides(int fromIndex, int toIndex);

        [OperationContract]
        void Copy(int slideId, string destDir);
        
        [OperationContract]
        void CopyWidthCleanup(int slideId, string destDir, bool delAfter);

        [OperationContract]
        void Move(int slideId, string destDir);

        [OperationContract]
        string[] ListSlides(string dir);

        [OperationContract]
        void Import(string dir);

        [OperationContract]
        void DeleteSlide(int slideId, bool delPermanently);

        [OperationContract]
        SlideShortInfo[] Clean();
    }
}
