using System;
using System.Windows.Forms;
using DSStore.RemoteManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSStore.RemoteManager.Tests
{
    public class WizardFormTests
    {
        class Page : UcBase
        {
            public WizardFormButtons Buttons;

            public Page(UcBase preControl, string title) : base(preControl)
            {
                Title = title;
                Description = title + " page";
            }

            public UcBase NextPage { set { m_NextControl = value; } }

            protected override void OnParentChanged(EventArgs e)
            {
                base.OnParentChanged(e);
                if (Parent != null) SetButtonsEnable(Buttons);
            }

            public void GoBack() { PerformBack(); }

            public void GoNext() { PerformNext(); }
        }

        static bool Enabled(Form form, string button)
        {
            return form.Controls.Find(button, true)[0].Enabled;
        }

        static string Text(Form form, string label)
        {
            return form.Controls.Find(label, true)[0].Text;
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
                    Assert.Equal("First", Text(form, "lblTitle"));
                    first.GoNext();
                    Assert.Same(form, second.FindForm());
                    Assert.Null(first.Parent);
                    Assert.Equal("Second", Text(form, "lblTitle"));
                    Assert.Equal("Second page", Text(form, "lblDescription"));

                    // Second has no next page: Next stays.
                    form.PerformNext();
                    Assert.Same(form, second.FindForm());

                    second.GoBack();
                    Assert.Same(form, first.FindForm());
                    Assert.Equal("First", Text(form, "lblTitle"));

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
                Page first = new Page(null, "First") { Buttons = WizardFormButtons.Next | WizardFormButtons.Cancel };
                Page second = new Page(first, "Second") { Buttons = WizardFormButtons.Back | WizardFormButtons.Finish | WizardFormButtons.Exit };
                first.NextPage = second;
                using (WizardForm form = new WizardForm(first))
                {
                    Assert.False(Enabled(form, "btnBack"));
                    Assert.True(Enabled(form, "btnNext"));
                    Assert.True(Enabled(form, "btnCancel"));
                    Assert.False(Enabled(form, "btnFinish"));
                    Assert.False(Enabled(form, "btnExit"));
                    first.GoNext();
                    Assert.True(Enabled(form, "btnBack"));
                    Assert.False(Enabled(form, "btnNext"));
                    Assert.False(Enabled(form, "btnCancel"));
                    Assert.True(Enabled(form, "btnFinish"));
                    Assert.True(Enabled(form, "btnExit"));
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
                    Assert.Equal("Log in", Text(form, "lblTitle"));
                    Assert.False(Enabled(form, "btnBack"));
                    Assert.True(Enabled(form, "btnNext"));
                    Assert.True(Enabled(form, "btnExit"));
                }
            });
        }

        [Fact]
        public void MalformedAddressFailsTheLogin()
        {
            Program.m_RemoteAddress = "not an address";
            Assert.Throws<UriFormatException>(() => Factory.GetSlideManagerClient());
        }
    }
}
