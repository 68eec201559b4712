using System;
using System.Text;
using System.Net.Sockets;

namespace Net
{
    public class RemoteServerOneTcpUser
    {

        public static bool RemoteServerRestart = false;
        public static bool NetClientCon=false;

        Socket SocketObj;
        byte[] Dt = new byte[1024];

        public event RemoteReceiveDataDelagte RemoteReceiveDataEvent;
        public event RemoteRemoveMeDelagte RemoteRemoveMeEvent;
        public RemoteServerOneTcpUser(Socket InSocket)
        {
            SocketObj = InSocket;
        }
        //開始接收: once the owner has attached its handlers, so data that comes at once finds them
        public void StartReceive()
        {
            SocketObj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), SocketObj);
        }

        private void CallbackReceiveDone(IAsyncResult AR)
        {
            try
            {
                int DataLen = SocketObj.EndReceive(AR);//Get the data

                if (DataLen == 0)
                {
                    RemoteRemoveMeEvent(this);
                    SocketObj.Close();
                    return;
                }

                RemoteReceiveDataEvent(this, Dt);//Notify Users that the data arrived

                Dt = new byte[1024];
                SocketObj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), SocketObj);

            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                RemoteRemoveMeEvent(this);
                SocketObj.Close();
            }
        }

        public void Send(string ComData)
        {
    
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(ComData);

            SocketObj.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(this.Callback), SocketObj);

        }
    

        //簽收資料用的BACK FUNCTION,同時也是 BeginSend 的參數之一
        private void Callback(IAsyncResult ar)
        {
            try
            {
                Socket s = (Socket)ar.AsyncState;
                s.EndSend(ar);
            }
            catch (Exception Ex)
            {
                Console.Write(Ex.Message);
                Dt = new byte[1024];
            }
        }

   
        public bool NoRemoteClient(string[,] TestRemote)
        {
            bool Result = false;
            for (int i = 0; i < 5; i++)
            {
                if (TestRemote[i, 0]== App.StringTable.CachedText2())
                {
                    Result = false;
                    break;
                }
                else
                {
                    Result = true;
                }
            }
            return Result;
        }
    


    }
}
