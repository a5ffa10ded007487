/*
 * Tests parts of the remote manager without a server. It checks that every service contract in the
 * assembly of ISlideManager can be described by WCF, that Utility's setters change controls when
 * called from the test thread rather than the UI thread, and that ProgressBarEx draws its text
 * except in marquee style. The UI tests build their forms through Ui.Show on the shared UI thread,
 * read state back through Ui.On, and close the form there.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Windows.Forms;
using DSStore.IServices.Interfaces;
using DSStore.RemoteManager.Components;
using Xunit;

namespace DSStore.RemoteManager.Tests
{
    public class PartsTests
    {
        /// <summary>
        /// Hosting a contract or opening a channel for it describes it first, which fails when
        /// two operations share a name.
        /// </summary>
        [Fact]
        public void EveryServiceContractCanBeDescribed()
        {
            // IsDefined with false checks only types that carry ServiceContractAttribute
            // themselves; any exception from GetContract fails the test.
            foreach (Type contract in typeof(ISlideManager).Assembly.GetTypes().Where(t => t.IsDefined(typeof(ServiceContractAttribute), false)))
                ContractDescription.GetContract(contract);
        }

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
            // Maximum goes to 200 before Value is set to 150, so in this order the value stays
            // inside the bar's range.
            Utility.SetMaximum(bar, 200);
            Utility.SetValue(bar, 150);
            Utility.SetText(box, "set");
            Utility.SetVisible(bar, false);
            // Each value is read through Invoke on the form's thread, not directly from the test
            // thread.
            Assert.Equal(150, Ui.On(form, () => bar.Value));
            Assert.Equal(200, Ui.On(form, () => bar.Maximum));
            Assert.Equal("set", Ui.On(form, () => box.Text));
            Assert.False(Ui.On(form, () => bar.Visible));
            Ui.Do(form, form.Close);
        }

        /// <summary>
        /// Counts the black pixels of the text over the bar, read back from the screen.
        /// </summary>
        static int TextPixels(ProgressBarEx bar)
        {
            // The pause lets the form paint before the screen is copied. The count comes from the
            // screen, so a window over the bar would change it.
            Thread.Sleep(500);
            return Ui.On(bar, () =>
            {
                using (Bitmap shot = new Bitmap(bar.Width, bar.Height))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                        g.CopyFromScreen(bar.PointToScreen(Point.Empty), Point.Empty, bar.Size);
                    int count = 0;
                    for (int x = 0; x < shot.Width; x++)
                        for (int y = 0; y < shot.Height; y++)
                            if (shot.GetPixel(x, y).GetBrightness() < 0.1) count++;
                    return count;
                }
            });
        }

        [Fact]
        public void ProgressBarExDrawsItsCountButNotForMarquee()
        {
            Form form = Ui.Show(() =>
            {
                Form f = new Form();
                f.Controls.Add(new ProgressBarEx { Name = "bar", Width = 200, Height = 30, Maximum = 10, Value = 3 });
                return f;
            });
            ProgressBarEx bar = Ui.Find<ProgressBarEx>(form, "bar");
            // At value 3 of 10 the count is drawn, so more than 20 dark pixels are expected.
            Assert.True(TextPixels(bar) > 20);
            Ui.Do(form, () => bar.Style = ProgressBarStyle.Marquee);
            // Refresh repaints at once, so the next capture shows marquee drawing with no text.
            Ui.Do(form, bar.Refresh);
            Assert.Equal(0, TextPixels(bar));
            Ui.Do(form, form.Close);
        }
    }
}
