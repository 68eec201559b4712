using System.Collections.Generic;

namespace App.Remoting
{
    class TcpServer
    {
        private System.Net.Sockets.Socket listener;
        private event Net.ReceiveDataDelagte receiveData;

        private int port = 8001;
        private string address = StringTable.CachedText0();
        private List<Net.SocketServerOneTcpUser> clients = new List<Net.SocketServerOneTcpUser>();

        public TcpServer()
        {
        }

        public void AddReceiveDataHandler(Net.ReceiveDataDelagte handler)
        {
            receiveData += handler;
        }

        public void RemoveReceiveDataHandler(Net.ReceiveDataDelagte handler)
        {
            receiveData -= handler;
        }

        public bool StartListening()
        {
            try
            {
                listener = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                System.Net.IPEndPoint endPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(address), port);
                listener.Bind(endPoint);
                listener.Listen(128);
                listener.BeginAccept(new System.AsyncCallback(OnAccept), null);
            }
            catch (System.Net.Sockets.SocketException)
            {
                StopListening();
                return false;
            }
            return true;
        }

        public void StopListening()
        {
            listener.Close();
        }

        private void OnAccept(System.IAsyncResult ar)
        {
            try
            {
                System.Net.Sockets.Socket socket = listener.EndAccept(ar);
                Net.SocketServerOneTcpUser user = new Net.SocketServerOneTcpUser(socket);

                user.ReceiveDataEvent += OnClientData;
                user.RemoveMeEvent += OnClientRemoved;
                lock (clients)
                    clients.Add(user);
                user.StartReceive();
                listener.BeginAccept(new System.AsyncCallback(OnAccept), null);

                Net.SocketServerOneTcpUser.ConnectCorrect = true;
               System.Console.Write(StringTable.CachedText1());

            }
            catch (System.Net.Sockets.SocketException ex)
            {
                ReportError(ex.Message);
                listener.BeginAccept(new System.AsyncCallback(OnAccept), null);
            }
            catch (System.Exception ex)
            {
                ReportError(ex.Message);
            }
        }

        private void OnClientRemoved(Net.SocketServerOneTcpUser U)
        {
            lock (clients)
            {
                clients.Remove(U);

                if (clients.Count == 0)
                {
                    Net.SocketServerOneTcpUser.ConnectCorrect = false;
                }
            }
        }

        private void ReportError(string Msg)
        {
        }

        private void OnClientData(Net.SocketServerOneTcpUser U, byte[] Dt)
        {
            receiveData(U, Dt);

        }

        public void SendToAll(string BackMsg)
        {
            lock (clients)
            {
                foreach (Net.SocketServerOneTcpUser U in clients)
                {
                    U.Send(BackMsg);
                }
            }
        }

        public string GetHostName()
        {
            return System.Net.Dns.GetHostName();
        }

        public string GetLocalIpAddress()
        {
            System.Net.IPAddress[] ips = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
            return (System.Array.Find(ips, ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString());
        }
    }
}
