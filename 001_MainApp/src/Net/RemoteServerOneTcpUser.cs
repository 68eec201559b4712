using System;
using System.Text;
using System.Net.Sockets;

namespace Net
{
    public class RemoteServerOneTcpUser
    {

        public static bool RemoteServerRestart = false;
        public static bool NetClientCon=false;

        Socket Obj;
        byte[] Dt = new byte[1024];

        public event RemoteReceiveDataDelagte RemoteReceiveDataEvent;
        public event RemoteRemoveMeDelagte RemoteRemoveMeEvent;
        public RemoteServerOneTcpUser(Socket InSocket)
        {
            Obj = InSocket;
        }
        //開始接收: once the owner has attached its handlers, so data that comes at once finds them
        public void StartReceive()
        {
            Obj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), Obj);
        }

        private void CallbackReceiveDone(IAsyncResult AR)
        {
            try
            {
                int DataLen = Obj.EndReceive(AR);//Get the data

                if (DataLen == 0)
                {
                    RemoteRemoveMeEvent(this);
                    Obj.Close();
                    return;
                }

                RemoteReceiveDataEvent(this, Dt);//Notify Users that the data arrived

                Dt = new byte[1024];
                Obj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), Obj);

            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                RemoteRemoveMeEvent(this);
                Obj.Close();
            }
        }

        public void Send(string ComData)
        {
    
            byte[] ScriptText = new byte[ComData.Length];
      
            ScriptText = System.Text.Encoding.ASCII.GetBytes(ComData);

            Obj.BeginSend(ScriptText, 0, ScriptText.Length, SocketFlags.None, new AsyncCallback(this.Callback), Obj);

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
