using System.Windows.Forms;
using DSStore.RemoteManager.Components;
using Xunit;

namespace DSStore.RemoteManager.Tests
{
    public class PartsTests
    {
        [Fact]
        public void UtilitySettersWorkFromAnotherThread()
        {
            Form form = Ui.Show(() =>
            {
                Form f = new Form();
                f.Controls.Add(new ProgressBarEx { Name = "bar" });
                f.Controls.Add(new TextBox { Name = "box" });
                return f;
            });
            ProgressBarEx bar = Ui.Find<ProgressBarEx>(form, "bar");
            TextBox box = Ui.Find<TextBox>(form, "box");
            Utility.SetMaximun(bar, 200);
            Utility.SetValue(bar, 150);
            Utility.SetText(box, "set");
            Utility.SetVisible(bar, false);
            Assert.Equal(150, Ui.On(form, () => bar.Value));
            Assert.Equal(200, Ui.On(form, () => bar.Maximum));
            Assert.Equal("set", Ui.On(form, () => box.Text));
            Assert.False(Ui.On(form, () => bar.Visible));
            Ui.Do(form, form.Close);
        }
    }
}
