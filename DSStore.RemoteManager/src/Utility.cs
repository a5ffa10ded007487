/*
 * Moves single property updates on WinForms controls onto the thread that owns each control, so
 * worker threads can drive progress bars, buttons, trees, text boxes, labels and up-down fields.
 * Every setter has the same shape. If the control needs invoking, the setter re-enters itself
 * through Invoke on the owning thread and returns; otherwise it assigns the property directly. The
 * last method instead turns on a control's protected double-buffered drawing through reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using System;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// 通用工具
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 设置进度条值
        /// </summary>
        /// <param name="pgb">进度条</param>
        /// <param name="value">进度</param>
        public static void SetValue(ProgressBar pgb, int value)
        {
            // InvokeRequired is true when the caller runs on a thread other than the one that
            // created the control's handle, and the property must not be touched from there.
            if (pgb.InvokeRequired)
            {
                // The Action wraps this same overload, so the second pass on the UI thread finds
                // InvokeRequired false and reaches the assignment. Invoke waits until that pass
                // finishes, so a UI thread that is blocked waiting on this worker never runs it.
                pgb.Invoke(new Action<ProgressBar, int>(SetValue), new object[] { pgb, value });
                // Without this return the worker would go on to set the property itself after the
                // marshalled call.
                return;
            }
            // ProgressBar.Value throws outside Minimum..Maximum: with Maximum 100, a value of 150
            // fails, so call SetMaximum first when the range grows.
            pgb.Value = value;
        }

        /// <summary>
        /// 设置NumericUpDown当前选中项值
        /// </summary>
        /// <param name="nud"></param>
        /// <param name="value"></param>
        public static void SetValue(NumericUpDown nud, int value)
        {
            if (nud.InvokeRequired)
            {
                nud.Invoke(new Action<NumericUpDown, int>(SetValue), new object[] { nud, value });
                return;
            }
            // NumericUpDown.Value also throws outside Minimum..Maximum, so raise the limit with
            // SetMaximum before setting a larger value.
            nud.Value = value;
        }

        /// <summary>
        /// 设置进度条是否显示
        /// </summary>
        /// <param name="pgb">进度条</param>
        /// <param name="value">是否显示</param>
        public static void SetVisible(ProgressBar pgb, bool value)
        {
            if (pgb.InvokeRequired)
            {
                pgb.Invoke(new Action<ProgressBar, bool>(SetVisible), new object[] { pgb, value });
                return;
            }
            pgb.Visible = value;
        }

        /// <summary>
        /// 设置按钮是否显示
        /// </summary>
        /// <param name="btn">按钮</param>
        /// <param name="value">是否显示</param>
        public static void SetVisible(Button btn, bool value)
        {
            if (btn.InvokeRequired)
            {
                btn.Invoke(new Action<Button, bool>(SetVisible), new object[] { btn, value });
                return;
            }
            btn.Visible = value;
        }

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        /// <param name="btn">按钮</param>
        /// <param name="value">是否可用</param>
        public static void SetEnable(Button btn, bool value)
        {
            if (btn.InvokeRequired)
            {
                btn.Invoke(new Action<Button, bool>(SetEnable), new object[] { btn, value });
                return;
            }
            btn.Enabled = value;
        }

        /// <summary>
        /// 设置树是否可用
        /// </summary>
        /// <param name="tv">树</param>
        /// <param name="value">是否可用</param>
        public static void SetEnable(TreeView tv, bool value)
        {
            if (tv.InvokeRequired)
            {
                tv.Invoke(new Action<TreeView, bool>(SetEnable), new object[] { tv, value });
                return;
            }
            tv.Enabled = value;
        }

        /// <summary>
        /// 设置文本框文本
        /// </summary>
        /// <param name="txt">文本框</param>
        /// <param name="text">文本</param>
        public static void SetText(TextBox txt, string text)
        {
            if (txt.InvokeRequired)
            {
                txt.Invoke(new Action<TextBox, string>(SetText), new object[] { txt, text });
                return;
            }
            txt.Text = text;
        }

        /// <summary>
        /// 设置标签文本
        /// </summary>
        /// <param name="lb">标签</param>
        /// <param name="text">文本</param>
        public static void SetText(Label lb, string text)
        {
            if (lb.InvokeRequired)
            {
                lb.Invoke(new Action<Label, string>(SetText), new object[] { lb, text });
                return;
            }
            lb.Text = text;
        }

        /// <summary>
        /// 设置NumericUpDown的最大值
        /// </summary>
        /// <param name="nud">NumericUpDown</param>
        /// <param name="value">值</param>
        public static void SetMaximum(NumericUpDown nud, int value)
        {
            if (nud.InvokeRequired)
            {
                nud.Invoke(new Action<NumericUpDown, int>(SetMaximum), new object[] { nud, value });
                return;
            }
            // If the new Maximum is below the current Value, the control lowers Value to match:
            // Value 80 with Maximum set to 50 becomes 50.
            nud.Maximum = value;
        }

        /// <summary>
        /// 设置进度条进度最大值
        /// </summary>
        /// <param name="pgb">进度条</param>
        /// <param name="value">值</param>
        public static void SetMaximum(ProgressBar pgb, int value)
        {
            if (pgb.InvokeRequired)
            {
                pgb.Invoke(new Action<ProgressBar, int>(SetMaximum), new object[] { pgb, value });
                return;
            }
            pgb.Maximum = value;
        }

        /// <summary>
        /// 禁用控件闪烁
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="value">是否使用缓存绘制</param>
        public static void DoubleBuffered(Control control, bool value)
        {
            // GetType gives the runtime type, and NonPublic still finds the protected property
            // that control classes inherit from Control.
            Type cType = control.GetType();
            PropertyInfo pi = cType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            // Unlike the setters above, this makes no InvokeRequired check and sets the property
            // on the calling thread.
            pi.SetValue(control, value, null);
        }
    }
}
