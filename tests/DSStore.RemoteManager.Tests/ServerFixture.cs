using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using DSStore.SlideServer;
using Xunit;

namespace DSStore.RemoteManager.Tests
{
    /// <summary>
    /// Starts the stand-in slide server on free local ports, with the drives C (holding
    /// C:\data\slides) and D, and points the remote manager's settings at it.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "dsstore-" + Guid.NewGuid().ToString("N"));
        public readonly string Address;
        private readonly List<ServiceHost> m_Hosts;

        public ServerFixture()
        {
            Directory.CreateDirectory(Path.Combine(Data, "C", "data", "slides"));
            Directory.CreateDirectory(Path.Combine(Data, "D"));
            int tcpPort = Relay.FreePort(), httpPort = Relay.FreePort();
            m_Hosts = Server.Start(Data, "admin", "secret", tcpPort, httpPort);
            Properties.Settings.Default["WcfServicePort"] = tcpPort;
            Address = "http://127.0.0.1:" + httpPort;
        }

        public void LogIn(string password = "secret")
        {
            Program.m_RemoteAddress = Address;
            Program.m_UserName = "admin";
            Program.m_Password = password;
        }

        /// <summary>
        /// Makes empty slide files in the server folder dir (like "C:\mig") and returns it.
        /// </summary>
        public string Files(string dir, params string[] names)
        {
            string local = Server.ToLocal(dir);
            Directory.CreateDirectory(local);
            foreach (string name in names) File.WriteAllText(Path.Combine(local, name), name);
            return dir;
        }

        public void Dispose()
        {
            foreach (ServiceHost host in m_Hosts) host.Abort();
            Directory.Delete(Data, true);
        }
    }

    /// <summary>
    /// Runs the forms of all tests on one UI thread with a message loop, as the program does.
    /// </summary>
    public static class Ui
    {
        private static readonly Control s_Thread = Start();

        private static Control Start()
        {
            Control control = null;
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return control;
        }

        public static T Show<T>(Func<T> create) where T : Form
        {
            return On(s_Thread, () =>
            {
                T form = create();
                form.Show();
                return form;
            });
        }

        /// <summary>
        /// Runs the action on the UI thread; Mono's forms post to the thread of the first control
        /// made, so every test makes its controls there.
        /// </summary>
        public static void Run(Action action)
        {
            Do(s_Thread, action);
        }

        public static R On<R>(Control control, Func<R> func)
        {
            return (R)control.Invoke(func);
        }

        public static void Do(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static C Find<C>(Control form, string name) where C : Control
        {
            return (C)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The text of a message box; Mono's message box keeps it in a field of its own.
        /// </summary>
        public static string Text(Form box)
        {
            return string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Answers the next modal box that opens on the UI thread of owner, e.g. an InputBox or a
        /// MessageBox; the answer gets the box.
        /// </summary>
        public static void AnswerModal(Form owner, Action<Form> answer)
        {
            Do(owner, () =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != owner && f.Visible);
                    if (box == null) return;
                    timer.Stop();
                    answer(box);
                };
                timer.Start();
            });
        }
    }
}
