/*
 * A WCF client for the slide migrator service in which every operation, including Login and
 * DirectorySecurity, is passed straight to the channel with no checks or changes on this side.
 * Factory builds it with the service address and logs it in before returning it.
 */
using System.ServiceModel;

using DSStore.IServices.Interfaces;
using DSStore.IServices.DataContracts;

namespace DSStore.RemoteManager
{
    public class SlideMigratorClient : ClientBase<ISlideMigrator>, ISlideMigrator, IAuthentication, ISecurity
    {
        /// <summary>
        /// Uses the endpoint address from configuration unchanged.
        /// </summary>
        public SlideMigratorClient()
        {
        }

        /// <summary>
        /// Replaces only the configured address.
        /// </summary>
        public SlideMigratorClient(string remoteAddress)
        {
            Endpoint.Address = new EndpointAddress(remoteAddress);
        }

        #region ISlideMigrator Members

        public int GetTotalCount()
        {
            return Channel.GetTotalCount();
        }

        /// <summary>
        /// The index bounds go to the service unchanged; how they are read is up to the service.
        /// </summary>
        public SlideShortInfo[] GetSlides(int fromIndex, int toIndex)
        {
            return Channel.GetSlides(fromIndex, toIndex);
        }

        public void Copy(int slideId, string destDir)
        {
            Channel.Copy(slideId, destDir);
        }

        /// <summary>
        /// The delAfter flag goes to the service as is.
        /// </summary>
        public void CopyWidthCleanup(int slideId, string destDir, bool delAfter)
        {
            Channel.CopyWidthCleanup(slideId, destDir, delAfter);
        }

        public void Move(int slideId, string destDir)
        {
            Channel.Move(slideId, destDir);
        }

        public string[] ListSlides(string dir)
        {
            return Channel.ListSlides(dir);
        }

        public void Import(string dir)
        {
            Channel.Import(dir);
        }

        /// <summary>
        /// delPermanently is passed through unchanged.
        /// </summary>
        public void DeleteSlide(int slideId, bool delPermanently)
        {
            Channel.DeleteSlide(slideId, delPermanently);
        }

        /// <summary>
        /// Returns the array the service sends back.
        /// </summary>
        public SlideShortInfo[] Clean()
        {
            return Channel.Clean();
        }

        #endregion

        #region IAuthentication Members

        public void Login(string userName, string password)
        {
            Channel.Login(userName, password);
        }

        #endregion

        #region ISecurity Members


        public void DirectorySecurity(string dir)
        {
            Channel.DirectorySecurity(dir);
        }

        #endregion
    }
}
