/*
 * Builds service clients for the server named by Program.m_RemoteAddress and logs each one in with
 * Program.m_UserName and Program.m_Password before returning it, so a login failure reaches the
 * caller. The net.tcp clients take only the host from that address and use the WcfServicePort
 * setting as the port. The SOAP slide manager client keeps the address's scheme, host and port,
 * and it also stores the login token in Program.m_Token. Every call creates a new client.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using DSStore.IServices.Interfaces;
using DSStore.RemoteManager.SlideManager;

namespace DSStore.RemoteManager
{
    public class Factory
    {
        private static string GetHost()
        {
            // The address is parsed on each call, so a malformed address throws here.
            Uri uri = new Uri(Program.m_RemoteAddress);
            return uri.Host;
        }

        private static int GetPort()
        {
            Uri uri = new Uri(Program.m_RemoteAddress);
            return uri.Port;
        }

        public static IServerDirectory GetServerDirectoryClient()
        {
            // Only the service path differs between the net.tcp clients.
            string remoteAddress = string.Format(@"net.tcp://{0}:{1}/DSStore/Service/ServerDirectory", GetHost(), Properties.Settings.Default.WcfServicePort);
            IServerDirectory client = new ServerDirectoryClient(remoteAddress);
            client.Login(Program.m_UserName, Program.m_Password);
            return client;
        }

        public static ISettings GetSettingsClient()
        {
            string remoteAddress = string.Format(@"net.tcp://{0}:{1}/DSStore/Service/Settings", GetHost(), Properties.Settings.Default.WcfServicePort);
            ISettings client = new SettingsClient(remoteAddress);
            client.Login(Program.m_UserName, Program.m_Password);
            return client;
        }

        public static ISlideMigrator GetSlideMigratorClient()
        {
            string remoteAddress = string.Format(@"net.tcp://{0}:{1}/DSStore/Service/SlideMigrator", GetHost(), Properties.Settings.Default.WcfServicePort);
            ISlideMigrator client = new SlideMigratorClient(remoteAddress);
            client.Login(Program.m_UserName, Program.m_Password);
            return client;
        }

        public static IConsole GetConsoleClient(Action<string> action)
        {
            string remoteAddress = string.Format(@"net.tcp://{0}:{1}/DSStore/Service/Console", GetHost(), Properties.Settings.Default.WcfServicePort);
            // Binding settings come from the "Console" endpoint configuration, with this address
            // used in place of the configured one. Server output is sent to the action through
            // ConsoleCallback.
            IConsole client = new ConsoleClient(new InstanceContext(new ConsoleCallback(action)), "Console", remoteAddress);
            client.Login(Program.m_UserName, Program.m_Password);
            return client;
        }

        public static SlideManagerSoapClient GetSlideManagerClient()
        {
            Uri uri = new Uri(Program.m_RemoteAddress);
            // The .asmx endpoint uses the remote address's own scheme and port, not the WCF port
            // setting.
            string endPoint = string.Format(@"{0}://{1}:{2}/DSServer/Service/SlideManager.asmx", uri.Scheme, uri.Host, uri.Port);

            // The binding starts from the "SlideManagerSoap" configuration.
            var binding = new BasicHttpBinding("SlideManagerSoap");
            // The comparison ignores case, so "HTTPS" also turns on transport security.
            if (string.Compare(uri.Scheme, "https", true) == 0)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            SlideManagerSoapClient client = new SlideManagerSoapClient(binding, new EndpointAddress(endPoint));

            // The callback is process-wide on ServicePointManager and accepts a certificate only
            // when there are no policy errors. It is set before Login so that it covers the first
            // request.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            LoginResult result = client.Login(Program.m_UserName, Program.m_Password);
            // Each call overwrites the token held in Program.
            Program.m_Token = result.Token;
            return client;
        }
    }
}
