using System;
using System.Windows.Forms;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// Main window: hosts one UcBase page at a time under its Title and Description, and moves
    /// between pages with the Back and Next buttons.
    /// </summary>
    public partial class WizardForm : BaseForm
    {
        private UcBase m_Page;

        public WizardForm(UcBase firstPage)
        {
            InitializeComponent();
            ShowPage(firstPage);
        }

        /// <summary>
        /// The page's delegates are attached before it is added, so a page can set the buttons
        /// when it is placed on the form.
        /// </summary>
        private void ShowPage(UcBase page)
        {
            page.SetButtonsEnable = SetButtonsEnable;
            page.Waiting = Waiting;
            pnlPage.Controls.Clear();
            m_Page = page;
            lblTitle.Text = page.Title;
            lblDescription.Text = page.Description;
            pnlPage.Controls.Add(page);
        }

        private void SetButtonsEnable(WizardFormButtons buttons)
        {
            Utility.SetEnable(btnBack, (buttons & WizardFormButtons.Back) != 0);
            Utility.SetEnable(btnNext, (buttons & WizardFormButtons.Next) != 0);
            Utility.SetEnable(btnCancel, (buttons & WizardFormButtons.Cancel) != 0);
            Utility.SetEnable(btnFinish, (buttons & WizardFormButtons.Finish) != 0);
            Utility.SetEnable(btnExit, (buttons & WizardFormButtons.Exit) != 0);
        }

        private void Waiting(bool value)
        {
            UseWaitCursor = value;
            Cursor = value ? Cursors.WaitCursor : Cursors.Default;
        }

        /// <summary>
        /// A page whose Back or Next returns null stays in place.
        /// </summary>
        public void PerformBack()
        {
            UcBase page = m_Page.Back();
            if (page != null) ShowPage(page);
        }

        public void PerformNext()
        {
            UcBase page = m_Page.Next();
            if (page != null) ShowPage(page);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            PerformBack();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PerformNext();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_Page.Cancel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
