using System;
using System.ServiceModel;
using System.Threading;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    /// <summary>
    /// Receives the console output that the server pushes and hands it to the action on the
    /// thread that created this callback, the UI thread of the console window, whatever thread
    /// WCF calls it on.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class ConsoleCallback : ICallback
    {
        private Action<string> m_Action;
        private SynchronizationContext m_Context;

        public ConsoleCallback(Action<string> action)
        {
            m_Action = action;
            m_Context = SynchronizationContext.Current;
        }

        public void ConsoleOutput(string result)
        {
            m_Context.Post(state => m_Action((string)state), result);
        }
    }
}
