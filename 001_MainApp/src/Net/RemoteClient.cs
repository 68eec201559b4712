using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using System.Management;


namespace Net
{
    public class RemoteClient
    {
        public static string remoteClientData = App.StringTable.CachedText5();

        string ClientConnectFileName = App.StringTable.CachedText5();//TCP/IP static IPaddress FileName
        string[] ConnectLine = new string[15]; //TCP/IP static IPaddress 

        public Socket SocketObj = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);//The communicate object

        private IPAddress ServerAddress;
        private IPEndPoint AddressEndPoint;

        private byte[] Dt = new byte[1024];//per receive max length 1024Byte
        
        public bool ConState = false;
        private int ClientPort = 8002;

        public event RemoteClientReceiveDataDelagte RemoteClientReceiveDataEvent;

        //**這段是從指定的檔案取得連線所需資訊
        public bool Connect()
        {
            ClientConnectFileName = GetInstallPathName() + App.StringTable.CachedText3();//取得檔案路徑與檔名

            try
            {
                ConnectLine = File.ReadAllLines(ClientConnectFileName);//save archive options

                ConnectLine = Encryption.AES.DecryptStringArray(ConnectLine);

                DisConnect();//TCP/IP Disconnect

                //NetClient 連線設置
                ServerAddress = IPAddress.Parse(ConnectLine[0]);//Set IP

                AddressEndPoint = new IPEndPoint(ServerAddress, ClientPort);

                SocketObj = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
               
                SocketObj.Blocking = false;

                SocketObj.BeginConnect(AddressEndPoint, new AsyncCallback(ClientConnect), SocketObj);//set the link connect

                System.Threading.Thread.Sleep(200); //system delay connect

                ConState = SocketObj.Connected;      //test the TCP has been set

                return ConState;
            }
            catch
            {
                return false;
            }
        }

        private void ClientConnect(IAsyncResult AR)
        {
            try
            {
                SocketObj.EndConnect(AR);

                ConState = SocketObj.Connected;

                //Async fun()
                SocketObj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), null);
            }
            catch
            {

            }
        }
        public bool DisConnect()//close and disprotected the previous TCP port
        {
            try
            {
                ConState = false;

                SocketObj.Close();

                return true;
            }
            catch { return false; }
        }

        public void ClientSendCommand(string ComData)
        {
            if (SocketObj.Connected)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(ComData);

                SocketObj.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(this.Callback), null);                
            }
        }
        //簽收資料用的BACK FUNCTION,同時也是 BeginSend 的參數之一
        private void Callback(IAsyncResult ar)
        {
            try
            {
                SocketObj.EndSend(ar);
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception)
            {
            }
        }

        private void CallbackReceiveDone(IAsyncResult AR)
        {
            try
            {
                if (SocketObj.EndReceive(AR) == 0)
                {
                    DisConnect();
                    return;
                }

                if (RemoteClientReceiveDataEvent != null) RemoteClientReceiveDataEvent(this, Dt); //資料到達了,要通知去處理 

                int ReadLength = 1024;
                for (int i = 0; i < 1024; i++)
                {
                    if (Dt[i] == '\0')
                    {
                        ReadLength = i;
                        break;
                    }
                }
                  remoteClientData = Encoding.ASCII.GetString(Dt, 0, ReadLength);    //轉化為字串
               
                Dt = new byte[1024];//先定義好陣列最大值
                               
                SocketObj.BeginReceive(Dt, 0, Dt.Length, SocketFlags.None, new AsyncCallback(CallbackReceiveDone), null);
            }
            catch (Exception)
            {
                ConState = SocketObj.Connected;
                remoteClientData = App.StringTable.CachedText4();
            }
        }
     

        //取得安裝時紀錄的檔案路徑
        private String GetInstallPathName()
        {
            string InstallPath = App.StringTable.CachedText5();
            try
            {
                RegistryKey regkey;

                if (GetOSVersion() == App.StringTable.CachedText6() || GetOSVersion() == App.StringTable.CachedText7())
                {
                    if (Distinguish64or32System() == App.StringTable.CachedText8())
                    {
                        regkey = Registry.LocalMachine.OpenSubKey(App.StringTable.CachedText9());
                    }
                    else
                    {
                        regkey = Registry.LocalMachine.OpenSubKey(App.StringTable.CachedText10());
                    }
                }
                else if (GetOSVersion() == App.StringTable.CachedText11())
                {
                    regkey = Registry.LocalMachine.OpenSubKey(App.StringTable.CachedText10());

                }
                else
                {
                    regkey = Registry.LocalMachine.OpenSubKey(App.StringTable.CachedText12());
                }

                string setupPath = (string)regkey.GetValue(App.StringTable.CachedText13());
                int separatorIndex = setupPath.LastIndexOf(App.StringTable.CachedText14());

                InstallPath = setupPath.Substring(0, separatorIndex);
                return InstallPath;  //原本安裝的路徑
            }
            catch 
            {
                InstallPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                return InstallPath;
            }
        } 

        public string Distinguish64or32System()
        {
            try
            {
                string Sys = String.Empty;
                ConnectionOptions oConn = new ConnectionOptions();

                ManagementScope scope = new ManagementScope(App.StringTable.CachedText16(), oConn);
                ObjectQuery oQuery = new ObjectQuery(App.StringTable.CachedText17());
                ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(scope, oQuery);
                ManagementObjectCollection oReturnCollection = oSearcher.Get();

                foreach (ManagementObject oReturn in oReturnCollection)
                {
                    Sys = oReturn[App.StringTable.CachedText18()].ToString();
                }
                return Sys;
            }
            catch (Exception oException)
            {
                Console.WriteLine(oException.ToString());
                return String.Empty;
            }
        }
        //---
        public string GetOSVersion()
        {
            switch (System.Environment.OSVersion.Version.Major)
            {
                case 5:
                    switch (System.Environment.OSVersion.Version.Minor)
                    {
                        case 1:
                            return App.StringTable.CachedText11();
                        case 2:
                            return App.StringTable.CachedText7();
                        default:
                            break;
                    }
                    break;
                case 6:
                    switch (System.Environment.OSVersion.Version.Minor)
                    {
                        case 0:
                            return App.StringTable.CachedText6();
                        default:
                            break;
                    }
                    break;
            }
            return App.StringTable.CachedText19();
        }
    }
}
