/*
 * A progress bar that writes "value/maximum" text, such as 3/10, over itself each time it handles
 * window message 0xF. The base control handles the message first, so the text lands on top of the
 * bar it has just drawn. Marquee-style bars get no text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DSStore.RemoteManager.Components
{
    public class ProgressBarEx : ProgressBar
    {
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0xF)
            {
                string drawText = string.Format("{0}/{1}",Value, Maximum);
                // Marquee bars have no meaningful value, so nothing is drawn for them.
                if (this.Style == ProgressBarStyle.Marquee) return;
                Graphics g = this.CreateGraphics();
                Font f = new Font("Times New Roman", 12, FontStyle.Bold);
                SizeF len = g.MeasureString(drawText, f);
                PointF loc;
                // Text wider than the bar starts at x = 0 so that its beginning stays visible.
                // Otherwise it is centred: a 100-wide bar with 40-wide text puts the text at x =
                // 30.
                if (len.Width > this.Width)
                    loc = new PointF(0, (this.Height - len.Height) / 2);
                else
                    loc = new PointF((this.Width - len.Width) / 2, (this.Height - len.Height) / 2);
                SolidBrush sb = new SolidBrush(Color.Black);
                g.DrawString(drawText, f, sb, loc);
                sb.Dispose();
                f.Dispose();
                g.Dispose();
            }
        }
    }
}
