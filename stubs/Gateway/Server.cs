// Part of the gateway stand-in: the TCP side. Each frame is five bytes, [length 2 or 3][address]
// [command1][command2][1 when a reply is expected]; each answer two bytes, [status][reply byte].
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DaliGateway
{
    public class Server : IDisposable
    {
        private readonly Bus bus;
        private readonly TcpListener listener;
        private readonly TextWriter log;
        private readonly System.Collections.Generic.List<TcpClient> clients = new System.Collections.Generic.List<TcpClient>();

        public Server(Bus bus, int port, TextWriter log)
        {
            this.bus = bus;
            this.log = log;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    byte[] frame = new byte[5];
                    while (true)
                    {
                        int read = 0;
                        while (read < 5)
                        {
                            int n = stream.Read(frame, read, 5 - read);
                            if (n == 0)
                            {
                                return;
                            }
                            read += n;
                        }
                        byte[] reply = frame[0] == 2 ? bus.Send(frame[1], frame[2]) : bus.Send(frame[1], frame[2], frame[3]);
                        stream.Write(reply, 0, 2);
                        lock (log)
                        {
                            log.WriteLine((frame[0] == 2 ? string.Format("{0:X2},{1:X2}", frame[1], frame[2]) : string.Format("{0:X2},{1:X2},{2:X2}", frame[1], frame[2], frame[3])) + " -> " + string.Format("{0},{1:X2}", reply[0], reply[1]));
                        }
                    }
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients)
            {
                clients.ForEach(c => c.Close());
            }
        }
    }
}
