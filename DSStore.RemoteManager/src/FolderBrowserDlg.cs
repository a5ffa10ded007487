/*
 * A dialog for choosing a server directory from a DirectoryTree that starts loading when the form
 * loads. SelectedPath reads the tree's DirectoryName. Create folder asks for a name, creates the
 * folder on the server with a new client, and adds the node under the selected node. The tree's
 * BeginLoad and LoadCompleted events disable and then re-enable the create and OK buttons while a
 * listing runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    public partial class FolderBrowserDlg : BaseForm
    {
        public string SelectedPath
        {
            get
            {
                // Empty when no node or the root is selected.
                return directoryTree1.DirectoryName;
            }
        }

        public FolderBrowserDlg()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // AsyncLoad returns before the listing finishes, so the dialog shows while loading
            // continues.
            directoryTree1.AsyncLoad();
        }

        private void btnCreateFolder_Click(object sender, EventArgs e)
        {
            string path = directoryTree1.DirectoryName;
            // Also true for the root node, whose text contains no drive.
            if (string.IsNullOrEmpty(path))
            {
                MessageBox.Show(Properties.Resources.Dir_Null);
                return;
            }
            // The suggested name is the current local time in the form yyyyMMddHHmmss. Cancelling
            // returns an empty string, which skips creation.
            string name = Microsoft.VisualBasic.Interaction.InputBox(Properties.Resources.CreateFolder_InputBox_Desc, Properties.Resources.CreateFolder_InputBox_Title, DateTime.Now.ToString("yyyyMMddHHmmss"), -1, -1);
            if (!string.IsNullOrEmpty(name))
            {
                try
                {
                    // A separate client is made for each creation and disposed by the using block;
                    // ClientBase implements IDisposable.
                    IServerDirectory client = Factory.GetServerDirectoryClient();
                    using (client as IDisposable)
                    {
                        string newPath = client.CreateDir(path, name);
                        if (!string.IsNullOrEmpty(newPath))
                        {
                            // The node takes the typed name, not the path the server returned.
                            directoryTree1.InsertNode(name);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller read OK and then
            // SelectedPath.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void directoryTree1_BeginLoad(object sender, EventArgs e)
        {
            Utility.SetEnable(this.btnCreateFolder, false);
            Utility.SetEnable(this.btnSubmit, false);
        }

        /// <summary>
        /// The buttons come back after any listing ends, including a failed one. When several
        /// listings run, the first one to finish re-enables them.
        /// </summary>
        private void directoryTree1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Utility.SetEnable(this.btnCreateFolder, true);
            Utility.SetEnable(this.btnSubmit, true);
        }
    }
}
