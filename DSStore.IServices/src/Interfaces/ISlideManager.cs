/*
 * Browses the slide library. It counts and pages slides per category, lists categories and returns
 * thumbnail, profile, label and macro images as bytes. It also tracks synchronization through a
 * timestamp, lists of changed and new slides and a per-slide state.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;
    using DataContracts;

    [ServiceContract]
    public interface ISlideManager
    {
        [OperationContract]
        int GetSlideCount(int categoryId);

        /// <summary>
        /// fromIndex and count select a page of the category's slides, and GetSlideCount gives the
        /// total for the same categoryId; sortType is an int code.
        /// </summary>
        [OperationContract]
        SlideBriefInfo[] ListSlides(int categoryId, int fromIndex, int count, int sortType);

        /// <summary>
        /// Two overloads share one method name, so the second has its own operation Name.
        /// </summary>
        [OperationContract]
        CategoryInfo[] ListCategories(int parentCategoryId, string token);

        [OperationContract(Name = "ListCategoriesByUser")]
        CategoryInfo[] ListCategories(int parentCategoryId, int userId);
        
        [OperationContract]
        byte[] GetSlideThumbnail(int slideId);

		[OperationContract]
		byte[] GetProfileImage(int slideId, int orientation = 0, int maxWidth = -1, int maxHeight = -1);

        [OperationContract]
        byte[] GetLabelImage(int slideId);

        [OperationContract]
        byte[] GetMacroImage(int slideId);

        [OperationContract]
        byte[] CaptureImage(int slideId, int imageId,
            double scale, int x, int y, int width, int height,
            string imageGuid, string name, string description,
            string userGuid, string token);

        [OperationContract]
        byte[] GetSyncTimestamp();

        /// <summary>
        /// lastSyncVer takes the byte array form that GetSyncTimestamp returns.
        /// </summary>
        [OperationContract]
        SlideBriefInfo[] GetChangedSlides(byte[] lastSyncVer, string token);

        [OperationContract]
        SlideBriefInfo[] GetNewSlides(string token, int count);

        [OperationContract]
        int UpdateSyncState(int slideId, int state, string token);
    }
}
