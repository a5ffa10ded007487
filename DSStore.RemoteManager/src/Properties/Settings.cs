namespace DSStore.RemoteManager.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Port of the server's net.tcp services; their host comes from the login address.
        /// </summary>
        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("8733")]
        public int WcfServicePort
        {
            get { return ((int)(this["WcfServicePort"])); }
        }
    }
}
