/*
 * Each property looks up its key in the embedded resource table on every read, so the current UI
 * culture picks the translation, and a key that is absent gives null.
 */
namespace DSStore.RemoteManager.Properties
{
    /// <summary>
    /// Strings of Resources.resx.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created once per process; the base name must match the embedded resources' name, or
        /// every getter throws MissingManifestResourceException.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("DSStore.RemoteManager.Properties.Resources", typeof(Resources).Assembly);

        internal static string Dir_Null
        {
            get { return resourceMan.GetString("Dir_Null"); }
        }

        internal static string CreateFolder_InputBox_Desc
        {
            get { return resourceMan.GetString("CreateFolder_InputBox_Desc"); }
        }

        internal static string CreateFolder_InputBox_Title
        {
            get { return resourceMan.GetString("CreateFolder_InputBox_Title"); }
        }

        internal static string RootNode_Text
        {
            get { return resourceMan.GetString("RootNode_Text"); }
        }
    }
}
