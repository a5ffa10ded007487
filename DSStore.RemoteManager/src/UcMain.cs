using System;
using System.Windows.Forms;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// Page after login: opens the remote console and the server folder browser.
    /// </summary>
    public partial class UcMain : UcBase
    {
        public UcMain(UcBase preControl) : base(preControl)
        {
            InitializeComponent();
        }

        protected override void InitDefaultValue()
        {
            Title = "Server";
            Description = "Run commands on the server's console, or browse and create its folders.";
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) SetButtonsEnable(WizardFormButtons.Back | WizardFormButtons.Finish | WizardFormButtons.Exit);
        }

        private void btnConsole_Click(object sender, EventArgs e)
        {
            new ConsoleForm().Show();
        }

        private void btnFolders_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDlg dlg = new FolderBrowserDlg())
            {
                // Mono's TreeView forgets its selection once the dialog has closed, so the path is
                // read as it closes.
                string path = null;
                dlg.FormClosed += delegate { path = dlg.SelectedPath; };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtFolder.Text = path;
                }
            }
        }
    }
}
