/*
 * Checks WizardForm's page navigation and button states using a minimal UcBase page, then the
 * login page's opening state and Factory's handling of a malformed address. UI tests run inside
 * Ui.Run. The assembly attribute turns off parallel test runs, so these tests and the server
 * tests, which share statics such as Program.m_Token and Program.m_RemoteAddress, run one at a
 * time.
 */
using System;
using System.Windows.Forms;
using DSStore.RemoteManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSStore.RemoteManager.Tests
{
    public class WizardFormTests
    {
        /// <summary>
        /// Its constructor takes the previous page, which Back returns to, and sets the title and
        /// description the form shows; NextPage fills the protected m_NextControl that Next moves
        /// to.
        /// </summary>
        class Page : UcBase
        {
            public WizardFormButtons Buttons;

            public Page(UcBase preControl, string title) : base(preControl)
            {
                Title = title;
                Description = title + " page";
            }

            public UcBase NextPage { set { m_NextControl = value; } }

            /// <summary>
            /// Applies Buttons only when the page gets a parent, that is when it is shown in the
            /// form, and not when navigation removes it.
            /// </summary>
            protected override void OnParentChanged(EventArgs e)
            {
                base.OnParentChanged(e);
                if (Parent != null) SetButtonsEnable(Buttons);
            }

            /// <summary>
            /// Expose the protected PerformBack and PerformNext so tests can navigate from inside
            /// the page.
            /// </summary>
            public void GoBack() { PerformBack(); }

            public void GoNext() { PerformNext(); }
        }

        [Fact]
        public void NextAndBackFollowThePages()
        {
            Ui.Run(() =>
            {
                Page first = new Page(null, "First");
                Page second = new Page(first, "Second");
                first.NextPage = second;
                using (WizardForm form = new WizardForm(first))
                {
                    Assert.Equal("First", Ui.Find<Label>(form, "lblTitle").Text);
                    // Next swaps the pages: second is hosted in the form and first is removed,
                    // leaving its Parent null.
                    first.GoNext();
                    Assert.Same(form, second.FindForm());
                    Assert.Null(first.Parent);
                    Assert.Equal("Second", Ui.Find<Label>(form, "lblTitle").Text);
                    Assert.Equal("Second page", Ui.Find<Label>(form, "lblDescription").Text);

                    // Second has no next page: Next stays.
                    form.PerformNext();
                    Assert.Same(form, second.FindForm());

                    second.GoBack();
                    Assert.Same(form, first.FindForm());
                    Assert.Equal("First", Ui.Find<Label>(form, "lblTitle").Text);

                    // First has no previous page: Back stays.
                    form.PerformBack();
                    Assert.Same(form, first.FindForm());
                }
            });
        }

        [Fact]
        public void ButtonsFollowSetButtonsEnable()
        {
            Ui.Run(() =>
            {
                // Buttons is a set of flags joined with |; each button listed is enabled and every
                // other one is disabled, as the assertions check.
                Page first = new Page(null, "First") { Buttons = WizardFormButtons.Next | WizardFormButtons.Cancel };
                Page second = new Page(first, "Second") { Buttons = WizardFormButtons.Back | WizardFormButtons.Finish | WizardFormButtons.Exit };
                first.NextPage = second;
                using (WizardForm form = new WizardForm(first))
                {
                    Assert.False(Ui.Find<Button>(form, "btnBack").Enabled);
                    Assert.True(Ui.Find<Button>(form, "btnNext").Enabled);
                    Assert.True(Ui.Find<Button>(form, "btnCancel").Enabled);
                    Assert.False(Ui.Find<Button>(form, "btnFinish").Enabled);
                    Assert.False(Ui.Find<Button>(form, "btnExit").Enabled);
                    first.GoNext();
                    Assert.True(Ui.Find<Button>(form, "btnBack").Enabled);
                    Assert.False(Ui.Find<Button>(form, "btnNext").Enabled);
                    Assert.False(Ui.Find<Button>(form, "btnCancel").Enabled);
                    Assert.True(Ui.Find<Button>(form, "btnFinish").Enabled);
                    Assert.True(Ui.Find<Button>(form, "btnExit").Enabled);
                }
            });
        }

        [Fact]
        public void LoginPageOffersNextAndExit()
        {
            Ui.Run(() =>
            {
                using (WizardForm form = new WizardForm(new UcLogin()))
                {
                    Assert.Equal("Log in", Ui.Find<Label>(form, "lblTitle").Text);
                    Assert.False(Ui.Find<Button>(form, "btnBack").Enabled);
                    Assert.True(Ui.Find<Button>(form, "btnNext").Enabled);
                    Assert.True(Ui.Find<Button>(form, "btnExit").Enabled);
                }
            });
        }

        [Fact]
        public void MalformedAddressFailsTheLogin()
        {
            // Factory builds its endpoint from Program.m_RemoteAddress, so a value that is not a
            // URI makes client creation throw UriFormatException.
            Program.m_RemoteAddress = "not an address";
            Assert.Throws<UriFormatException>(() => Factory.GetSlideManagerClient());
        }
    }
}
