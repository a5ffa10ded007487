/*
 * A duplex WCF client for the console service in which Execute and Login pass straight to the
 * channel. Output from the server comes back through the callback InstanceContext given at
 * construction, which Factory builds around an output delegate.
 */
using System.ServiceModel;

using DSStore.IServices.Interfaces;

namespace DSStore.RemoteManager
{
    public class ConsoleClient : DuplexClientBase<IConsole>, IConsole, IAuthentication
    {
        public ConsoleClient(InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress)
            : base(callbackInstance, endpointConfigurationName, remoteAddress)
        {
        }

        public void Execute(string cmdStr)
        {
            this.Channel.Execute(cmdStr);
        }


        public void Login(string userName, string password)
        {
            Channel.Login(userName, password);
        }
    }
}
