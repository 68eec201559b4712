using System;
using System.Text;
using System.Net.Sockets;


namespace Net
{
    public class SocketServerOneTcpUser
    {
        public static string ReceivedText ;
        public static bool ConnectCorrect;
        public static bool UIRestart = false;

        Socket SocketObj;
        byte[] Dt = new byte[1024];

        public event ReceiveDataDelagte ReceiveDataEvent;
        public event RemoveMeDelagte RemoveMeEvent;
        public SocketServerOneTcpUser(Socket InSocket)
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
                    RemoveMeEvent(this);
                    SocketObj.Close();
                    return;
                }

                ReceiveDataEvent(this, Dt);//Notify Users that the data arrived

                int ReadLength = 1024;
                for (int i = 0; i < 1024; i++)
                {
                    if (Dt[i] == '\0')
                    {
                        ReadLength = i;
                        break;
                    }
                }

          ReceivedText= Encoding.ASCII.GetString(Dt, 0, ReadLength);
         

                Dt = new byte[1024];
                SocketObj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), SocketObj);//繼續讀下一筆資料
            
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
                RemoveMeEvent(this);
                SocketObj.Close();
            }

        }

        public void Send(string ComData)
        {
            byte[] pzComData = System.Text.Encoding.ASCII.GetBytes(ComData);
            byte[] cr = new byte[1];

            cr[0] = 0x0D;

            byte[] data = new byte[ComData.Length + 1];
            for (int i = 0; i < data.Length - 1; i++)
            {
                data[i] = pzComData[i];
            }

            data[data.Length - 1] = cr[0];

            try
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(ComData);
                SocketObj.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(this.Callback), SocketObj);
            }
            catch
            {
                ConnectCorrect = false;
            }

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
            }
        }


    }
}
