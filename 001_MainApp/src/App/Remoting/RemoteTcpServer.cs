using System.Collections.Generic;

namespace App.Remoting
{
    class RemoteTcpServer
    {
        private System.Net.Sockets.Socket listener;
        private event Net.RemoteReceiveDataDelagte remoteReceiveData;

        private int port = 8002;
        private List<Net.RemoteServerOneTcpUser> clients = new List<Net.RemoteServerOneTcpUser>();

        public RemoteTcpServer()
        {
        }

        public void AddRemoteReceiveDataHandler(Net.RemoteReceiveDataDelagte handler)
        {
            remoteReceiveData += handler;
        }

        public void RemoveRemoteReceiveDataHandler(Net.RemoteReceiveDataDelagte handler)
        {
            remoteReceiveData -= handler;
        }

        public bool RemoteStartListening()
        {
            try
            {
                listener = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                System.Net.IPEndPoint endPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, port);
                listener.Bind(endPoint);
                listener.Listen(128);
                listener.BeginAccept(new System.AsyncCallback(OnAccept), null);
            }
            catch (System.Net.Sockets.SocketException)
            {
                RemoteStopListening();
                return false;
            }
            return true;
        }

        public void RemoteStopListening()
        {
            if (listener != null)
                listener.Close();
        }

        private void OnAccept(System.IAsyncResult ar)
        {
            try
            {
                System.Net.Sockets.Socket socket = listener.EndAccept(ar);
                Net.RemoteServerOneTcpUser user = new Net.RemoteServerOneTcpUser(socket);

                user.RemoteReceiveDataEvent += OnClientData;
                user.RemoteRemoveMeEvent += OnClientRemoved;
                lock (clients)
                    clients.Add(user);
                user.StartReceive();
                listener.BeginAccept(new System.AsyncCallback(OnAccept), null);

                Net.RemoteServerOneTcpUser.NetClientCon = true;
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

        private void OnClientRemoved(Net.RemoteServerOneTcpUser U)
        {
            lock (clients)
            {
                clients.Remove(U);

                if (clients.Count == 0)
                {
                    Net.RemoteServerOneTcpUser.NetClientCon = false;
                }
            }
        }

        private void ReportError(string Msg)
        {
        }

        private void OnClientData(Net.RemoteServerOneTcpUser U, byte[] Dt)
        {
            remoteReceiveData(U, Dt);
        }

        public void SendToAllRemote(string BackMsg)
        {
            lock (clients)
            {
                foreach (Net.RemoteServerOneTcpUser U in clients)
                {
                    U.Send(BackMsg);
                }
            }
        }

        public string GetRemoteHostName()
        {
            return System.Net.Dns.GetHostName();
        }

        public string GetRemoteIpAddress()
        {
            System.Net.IPAddress[] ips = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
            return (System.Array.Find(ips, ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString());
        }
    }
}
