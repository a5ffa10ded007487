/*
 * A WCF client for the server directory service in which each member passes straight to the
 * channel. The base default constructor supplies the configured endpoint, and the constructor then
 * swaps in the given address.
 */
using System.ServiceModel;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    public class ServerDirectoryClient : ClientBase<IServerDirectory>, IServerDirectory, IAuthentication
    {
        public ServerDirectoryClient(string remoteAddress)
        {
            // Only the address changes; the binding stays the one from configuration.
            Endpoint.Address = new EndpointAddress(remoteAddress);
        }

        #region IServerDirectory Members

        /// <summary>
        /// DirectoryTree trims each entry to its last segment unless it ends in ":\".
        /// </summary>
        public string[] ListDirectory(string parentDir)
        {
            return Channel.ListDirectory(parentDir);
        }

        /// <summary>
        /// FolderBrowserDlg treats a null or empty return as meaning no folder was created.
        /// </summary>
        public string CreateDir(string parentDir, string dirName)
        {
            return Channel.CreateDir(parentDir, dirName);
        }

        #endregion

        #region IAuthentication Members

        /// <summary>
        /// Factory calls this right after construction, before any other call.
        /// </summary>
        public void Login(string userName, string password)
        {
            Channel.Login(userName, password);
        }

        #endregion
    }
}
