// Stand-in for the DSStore slide server: its state, the mapping of server paths to the data
// folder, and the hosts of its services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;

using DSStore.IServices.Interfaces;
using DSStore.RemoteManager.SlideManager;

namespace DSStore.SlideServer
{
    /// <summary>
    /// A slide of the catalogue: its file in the data folder, and the catalogue version at which
    /// it last changed.
    /// </summary>
    public class Slide
    {
        public int ID;
        public string File;
        public long Version;
    }

    public static class Server
    {
        public static string DataFolder;
        public static string UserName;
        public static string Password;

        /// <summary>
        /// The catalogue; lock it while reading or changing it, or Version.
        /// </summary>
        public static readonly List<Slide> Slides = new List<Slide>();
        public static long Version;
        public static int LastId;

        public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();

        /// <summary>
        /// Opens the net.tcp services and the SOAP slide manager on this machine only, and returns
        /// their hosts.
        /// </summary>
        public static List<ServiceHost> Start(string dataFolder, string userName, string password, int tcpPort, int httpPort)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            UserName = userName;
            Password = password;
            string tcp = string.Format("net.tcp://127.0.0.1:{0}/DSStore/Service/", tcpPort);
            ServiceHost tcpHost = new ServiceHost(typeof(SessionService));
            // Mono opens one listener a listen URI, so the four endpoints share one, which the relay
            // hands the connections on to.
            Uri listenUri = new UriBuilder(tcp) { Port = Relay.Start(tcpPort) }.Uri;
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            foreach (Type contract in new[] { typeof(IServerDirectory), typeof(ISettings), typeof(ISlideMigrator), typeof(IConsole) })
            {
                tcpHost.AddServiceEndpoint(contract, binding, tcp + contract.Name.Substring(1), listenUri);
            }
            // The remote manager leaves its clients open. Mono holds a call and an instance for each
            // open session, lets 10 sessions, 16 calls and 26 instances through by default, and makes
            // further clients wait; .NET 4 lets 100 sessions a processor through.
            int limit = 100 * Environment.ProcessorCount;
            tcpHost.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = limit, MaxConcurrentCalls = limit, MaxConcurrentInstances = limit });
            ServiceHost httpHost = new ServiceHost(typeof(SlideManagerService));
            httpHost.AddServiceEndpoint(typeof(SlideManagerSoap), new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, string.Format("http://127.0.0.1:{0}/DSServer/Service/SlideManager.asmx", httpPort));
            List<ServiceHost> hosts = new List<ServiceHost> { tcpHost, httpHost };
            foreach (ServiceHost host in hosts)
            {
                host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
                host.Open();
            }
            return hosts;
        }

        public static void CheckUser(string userName, string password)
        {
            if (userName != UserName || password != Password) throw new AuthFailedException();
        }

        /// <summary>
        /// The data folder's subfolders are the drives: "C:\data" is DATA_FOLDER/C/data. Doubled
        /// backslashes count as one.
        /// </summary>
        public static string ToLocal(string serverPath)
        {
            string[] parts = serverPath.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || !parts[0].EndsWith(":")) throw new ArgumentException("Not a server path: " + serverPath);
            parts[0] = parts[0].TrimEnd(':');
            return Path.Combine(DataFolder, Path.Combine(parts));
        }

        public static string ToServer(string localPath)
        {
            string[] parts = localPath.Substring(DataFolder.Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            return parts[0] + @":\" + string.Join(@"\", parts.Skip(1));
        }

        /// <summary>
        /// Full server paths of the subfolders of dir; the drives when dir is empty.
        /// </summary>
        public static string[] ListDirectory(string dir)
        {
            string local = string.IsNullOrEmpty(dir) ? DataFolder : ToLocal(dir);
            return Directory.GetDirectories(local).OrderBy(d => d, StringComparer.Ordinal).Select(ToServer).ToArray();
        }

        public static Slide Find(int slideId)
        {
            Slide slide = Slides.FirstOrDefault(s => s.ID == slideId);
            if (slide == null) throw new ArgumentException("No slide with ID " + slideId);
            return slide;
        }
    }
}
