using System;
using System.Windows.Forms;

namespace DSStore.RemoteManager
{
    static class Program
    {
        /// <summary>
        /// Server address and credentials entered at login; Factory builds and logs in every
        /// client with them, and keeps the slide manager's token in m_Token.
        /// </summary>
        internal static string m_RemoteAddress;
        internal static string m_UserName;
        internal static string m_Password;
        internal static string m_Token;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WizardForm(new UcLogin()));
        }
    }
}
