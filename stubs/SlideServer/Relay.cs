// Stand-in for the DSStore slide server: takes the net.tcp connections in and hands each on to the
// services' own listener. Mono's net.tcp listener now and then takes a connection in and never
// answers it when another session closes at the same moment, and the client then waits for good;
// so the relay sends the client's preamble again on a new connection when the listener has not
// answered it within a few seconds.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace DSStore.SlideServer
{
    public static class Relay
    {
        /// <summary>
        /// Listens on port of this machine and returns the free port that it hands the connections on to.
        /// </summary>
        public static int Start(int port)
        {
            int innerPort = FreePort();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(state => Pass(client, innerPort));
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return innerPort;
        }

        /// <summary>
        /// A port of this machine that no one listens on.
        /// </summary>
        public static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        private static void Pass(TcpClient client, int innerPort)
        {
            try
            {
                NetworkStream outer = client.GetStream();
                // The preamble ends with the record 0x0C; the listener answers it before anything else.
                byte[] preamble = new byte[4096];
                int count = 0;
                do
                {
                    int read = outer.Read(preamble, count, preamble.Length - count);
                    if (read == 0) throw new IOException();
                    count += read;
                } while (preamble[count - 1] != 0x0C);
                TcpClient inner;
                NetworkStream stream;
                int answer;
                while (true)
                {
                    inner = new TcpClient();
                    inner.Connect(IPAddress.Loopback, innerPort);
                    stream = inner.GetStream();
                    stream.Write(preamble, 0, count);
                    inner.ReceiveTimeout = 5000;
                    try
                    {
                        answer = stream.ReadByte();
                        break;
                    }
                    catch (IOException)
                    {
                        inner.Close();
                    }
                }
                inner.ReceiveTimeout = 0;
                if (answer >= 0) outer.WriteByte((byte)answer);
                Task.WhenAny(outer.CopyToAsync(stream), stream.CopyToAsync(outer)).ContinueWith(done =>
                {
                    client.Close();
                    inner.Close();
                });
            }
            catch (System.Exception e) when (e is IOException || e is SocketException)
            {
                client.Close();
            }
        }
    }
}
