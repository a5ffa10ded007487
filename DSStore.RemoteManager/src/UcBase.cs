/*
 * A base wizard page that knows its previous page, given at construction, and its next page, which
 * a subclass sets. WizardForm moves between pages with Back and Next, and PerformBack and
 * PerformNext let a page ask its hosting WizardForm to move.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DSStore.RemoteManager
{
    public partial class UcBase : UserControl
    {
        #region Members

        protected UcBase m_PreControl;
        /// <summary>
        /// Stays null unless a subclass sets it.
        /// </summary>
        protected UcBase m_NextControl;

        #endregion Members

        #region Properties

        public string Title
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Public delegate fields, not events, so any holder can invoke or replace them.
        /// </summary>
        public SetButtonsEnableHandler SetButtonsEnable;
        public WaitingHandler Waiting;

        #endregion Events
        /// <summary>
        /// A page built this way has no previous page.
        /// </summary>
        public UcBase() : this(null)
        {
        }

        public UcBase(UcBase preControl)
        {
            InitializeComponent();

            m_PreControl = preControl;
            // Called from the base constructor, so an override runs before the derived
            // constructor's body has run.
            InitDefaultValue();
        }

        protected virtual void InitDefaultValue()
        {
        }

        protected virtual void PerformBack()
        {
            // The page must be hosted in a WizardForm; otherwise form is null and the call throws.
            WizardForm form = this.FindForm() as WizardForm;
            form.PerformBack();
        }

        protected virtual void PerformNext()
        {
            WizardForm form = this.FindForm() as WizardForm;
            form.PerformNext();
        }

        internal virtual UcBase Back()
        {
            return m_PreControl;
        }

        internal virtual UcBase Next()
        {
            return m_NextControl;
        }

        internal virtual void Cancel()
        {
        }
    }
}
