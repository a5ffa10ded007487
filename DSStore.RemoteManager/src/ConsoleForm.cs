using System;
using System.Windows.Forms;
using System.ServiceModel;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    public partial class ConsoleForm : BaseForm
    {
        /// <summary>
        /// Stays null if creating the client fails in the constructor.
        /// </summary>
        private IConsole m_Console;

        public ConsoleForm()
        {
            InitializeComponent();
            try
            {
                m_Console = Factory.GetConsoleClient(output);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            string cmdStr = txtCmd.Text.Trim();
            try
            {
                m_Console.Execute(cmdStr);
                // Selecting the command means the next typed command replaces it.
                txtCmd.SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The callback target that Factory wires into the console client, so it receives
        /// everything the server sends.
        /// </summary>
        private void output(string s)
        {
            // Only the exact text "EXIT" closes the form, and that text is not appended.
            if (s.Equals("EXIT"))
            {
                Close();
                return;
            }
            // A leading form feed clears the output first; the form feed itself is still appended
            // with the rest of the text.
            if (s.StartsWith("\f"))
            {
                txtOutput.Text = string.Empty;
            }
            txtOutput.AppendText(s);
        }
    }
}
