/*
 * A WCF client for the settings service in which reading and writing a setting, logging in and
 * directory security are all passed straight to the channel. Factory uses the address constructor
 * and then calls Login.
 */
using System.ServiceModel;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    public class SettingsClient : ClientBase<ISettings>, ISettings, IAuthentication, ISecurity
    {
        /// <summary>
        /// Uses the address from the endpoint configuration unchanged.
        /// </summary>
        public SettingsClient()
        {
        }

        /// <summary>
        /// Replaces only the configured address and keeps the configured binding.
        /// </summary>
        public SettingsClient(string remoteAddress)
        {
            Endpoint.Address = new EndpointAddress(remoteAddress);
        }

        #region ISettings Members

        public string GetSetting(string key)
        {
            return Channel.GetSetting(key);
        }

        public bool SetSetting(string key, string value)
        {
            // Returns whatever the service reports for the write.
            return Channel.SetSetting(key, value);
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
