using System;
using System.Threading;
using System.Windows.Forms;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// First page: takes the server address and credentials and logs in to the slide manager.
    /// </summary>
    public partial class UcLogin : UcBase
    {
        public UcLogin()
        {
            InitializeComponent();
        }

        protected override void InitDefaultValue()
        {
            Title = "Log in";
            Description = "Enter the slide server's address (http://host:port), your user name and password.";
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) SetButtonsEnable(WizardFormButtons.Next | WizardFormButtons.Exit);
        }

        /// <summary>
        /// Stays on this page and shows the message when the address is malformed or the login
        /// fails.
        /// </summary>
        internal override UcBase Next()
        {
            Program.m_RemoteAddress = txtAddress.Text.Trim();
            Program.m_UserName = txtUserName.Text;
            Program.m_Password = txtPassword.Text;
            // Mono's HTTP client posts part of its work to the calling thread's synchronization
            // context, which would wait here on the blocked UI thread; the login runs without it.
            SynchronizationContext context = SynchronizationContext.Current;
            try
            {
                Waiting(true);
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    using (Factory.GetSlideManagerClient())
                    {
                    }
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
            catch (Exception ex)
            {
                Waiting(false);
                MessageBox.Show(ex.Message);
                return null;
            }
            Waiting(false);
            if (m_NextControl == null) m_NextControl = new UcMain(this);
            return m_NextControl;
        }
    }
}
