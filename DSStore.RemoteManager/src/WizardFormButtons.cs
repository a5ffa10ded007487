/*
 * Wizard button flags, each its own bit so sets combine by OR.
 */
using System;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// Receives a combined set, such as Back | Next, which is 3.
    /// </summary>
    public delegate void SetButtonsEnableHandler(WizardFormButtons buttons);

    public delegate void WaitingHandler(bool value);

    /// <summary>
    /// 向导窗体按钮
    /// </summary>
    [Flags]
    public enum WizardFormButtons
    {
        None = 0,
        Back = 1,
        Next = 2,
        Cancel = 4,
        Finish = 8,
        Exit = 16,
    }
}
