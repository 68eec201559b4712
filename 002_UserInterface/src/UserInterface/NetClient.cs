/*
 * A TCP client that connects to port 8001 and sends ASCII commands. It reads text messages for up
 * to four units, indexed 0 to 3. Connect starts a non-blocking asynchronous connect, waits briefly
 * and reports whether the socket is connected. The connect callback then starts a receive loop.
 * Each received message raises ReceiveDataEvent and is decoded up to its first zero byte. It is
 * then either parsed into the static PresentDataArray and RealTimeStatus tables or stored in
 * ShutdownStr, and a new receive is started. Any failure in that loop resets both tables and sets
 * ClientClose.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Threading;
//--------------------------------------------------------------------------
//------------------------------NetClient設定------------------------------


namespace UserInterface
{
    public class NetClient
    {     
        #region 初始化
        /// <summary>
        /// A socket exists from construction so that the DisConnect call at the start of Connect
        /// has something to close; Connect then replaces it.
        /// </summary>
        public Socket SocketObj = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        /// <summary>
        /// A new array is assigned after every read, so an event handler keeps the array it was
        /// given rather than seeing later data written into it.
        /// </summary>
        private byte[] RecBufferArray = new byte[1024];
        public bool ConState = false;
        private int Port = 8001;
        /// <summary>
        /// The address text is parsed as an IPv4 address in Connect; a parse failure is caught
        /// there and Connect returns false.
        /// </summary>
        private string Ipaddress = App.StringTable.CachedText0();

        public NetClient()
        {

        }
        #endregion

        #region 網路連線設定
        public bool Connect()
        {
            try
            {
                // Closes the previous socket and clears ConState before a new socket is built, so
                // each call starts from a fresh socket.
                DisConnect();
                IPAddress IP = IPAddress.Parse(Ipaddress);
                IPEndPoint EP = new IPEndPoint(IP, Port);
                SocketObj = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                SocketObj.Blocking = false;
                SocketObj.BeginConnect(EP, new AsyncCallback(ConnectCallBack), SocketObj);
                // Connect only reports success if the connection finishes within these 200 ms; a
                // slower connect returns false here even though the callback may later set
                // ConState and start receiving.
                System.Threading.Thread.Sleep(200);
                ConState = SocketObj.Connected;

                return ConState;
            }
            catch
            {
                return false;
            }
        }
        //非同步連接回存函數
        private void ConnectCallBack(IAsyncResult iar)
        {
            try
            {
                // EndConnect throws if the connect failed; the empty catch then leaves ConState
                // unchanged and no receive loop is started.
                SocketObj.EndConnect(iar);
                ConState = SocketObj.Connected;

                SocketObj.BeginReceive(RecBufferArray, 0, RecBufferArray.Length, SocketFlags.None, new AsyncCallback(ReceiveData), null);
            }
            catch
            {

            }
        }
        //關閉連線
        public bool DisConnect()
        {
            try
            {
                ConState = false;
                SocketObj.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        //傳送指令
        public void ClientSendCommand(string command)
        {
            byte[] sendbuffer = new byte[command.Length];
            // ASCII encoding turns any non-ASCII character into '?', so commands should be plain
            // ASCII.
            sendbuffer = Encoding.ASCII.GetBytes(command);
            
            // When the socket is not connected, the command is dropped without any error.
            if (SocketObj.Connected )
                 SocketObj.BeginSend(sendbuffer, 0, sendbuffer.Length, SocketFlags.None, new AsyncCallback(EndSend), null);
        }
        //非同步傳送回存
        private void EndSend(IAsyncResult iar)
        {
            try
            {
                // ObjectDisposedException is ignored because DisConnect may close the socket while
                // a send is pending; other errors are shown in a message box from the callback
                // thread.
                SocketObj.EndSend(iar);
            }
            catch (ObjectDisposedException ex)
            { }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "錯誤訊息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //執行緒接受資料
        private void ReceiveData(IAsyncResult iar)
        {
            try
            {
                // A zero-byte read means the remote side closed; after Close, the BeginReceive at
                // the end throws and the catch block resets the state.
                if (SocketObj.EndReceive(iar) == 0)
                    SocketObj.Close();

                // Handlers receive the whole 1024-byte buffer, trailing zeros included, with no
                // length.
                if (ReceiveDataEvent != null)
                    ReceiveDataEvent(this, RecBufferArray);

                // The buffer starts zeroed, so the first zero byte marks the end of the text; for
                // example, a 20-byte message gives length 20, and a full buffer with no zero keeps
                // 1024.
                int intReceiveLength = 1024;
            
                for (int i = 0; i < 1024; i++)
                {
                    if (RecBufferArray[i] == 0)
                    {
                        intReceiveLength = i;
                        break;
                    }
                }
                string received = System.Text.Encoding.ASCII.GetString(RecBufferArray, 0, intReceiveLength);
                if (RecBufferArray[0] != 0)
                {
                    // Messages starting "OK:Open!" or "ShutdownOK", containing "START:", or ending
                    // "END" go to ShutdownStr; "START10" messages lack the colon and still reach
                    // the parser.
                    if (!received.StartsWith("OK:Open!") && !received.StartsWith("ShutdownOK") && !received.Contains("START:") && !received.EndsWith("END"))
                        ParseReceiveData(received);
                    else ShutdownStr = received;
                }
                RecBufferArray = new Byte[1024];
                SocketObj.BeginReceive(RecBufferArray, 0, RecBufferArray.Length, SocketFlags.None, new AsyncCallback(ReceiveData), null);
            }
            catch (Exception ex)
            {

                // Any exception, including from the parser or a closed socket, lands here; the
                // receive loop is not restarted and ClientClose signals the failure.
                PresentDataArray = new string[4, 4];
                RealTimeStatus = new string[4, 10];
                ConState = SocketObj.Connected;
                ClientClose = true;
            }

        }
                //過濾主機訊息並作判別
        private void ParseReceiveData(string operationStatus)
        {
         
            // This exact message marks the connection column of all four units.
            if (operationStatus == "CFO:21-----   ") 
            {
                RealTimeStatus[0, 0]=RealTimeStatus[1, 0]=RealTimeStatus[2, 0]=RealTimeStatus[3, 0]="CFO:21-----   ";
               
            }

            // The character at index 1 picks the unit, with A to D mapping to 0 to 3; any other
            // letter leaves unit 0.
            int upsIndex = 0;
            if (operationStatus.Substring(1, 1) == "A")
            {
                upsIndex = 0;
                
            }
            else if (operationStatus.Substring(1, 1) == "B")
            {
                upsIndex = 1;
            }
            else if (operationStatus.Substring(1, 1) == "C")
            {
                upsIndex = 2;
            }
            else if (operationStatus.Substring(1, 1) == "D")
            {
                upsIndex = 3;
            }

            // An AP message needs at least 50 characters: the stored slice is indices 11 to 49,
            // and the eight status flags at 42 to 49 lie inside it.
            if (operationStatus.Substring(3, 2) == "AP")
            {
                PresentDataArray[upsIndex, 0] = operationStatus.Substring(11, 39);
                RealTimeStatus[upsIndex, 0] = "已連線";

                string statusBits;
                //---------------RealTimeStatus顯示按順序為------
                //RealTimeStatus[,0]:連線狀態
                //RealTimeStatus[,1]:設定值執行狀態
                //RealTimeStatus[,2]:止血器運作
                //RealTimeStatus[,3]:量測狀態
                //RealTimeStatus[,4]:流水量運作
                //RealTimeStatus[,5]:真空運作
                //RealTimeStatus[,6]:低壓運作
                //RealTimeStatus[,7]:漂洗運作
              
                //-------------------------------------------------
                statusBits = operationStatus.Substring(42, 8);

                // Each flag counts as active only when it is 'A'; any other character gives the
                // inactive text.
                if (statusBits.Substring(0, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 1] = "設置值執行中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 1] = "設置值執行完畢";
                }

                if (statusBits.Substring(1, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 2] = "運轉中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 2] = "按下開關";
                }

                // Measurement state is only updated when flag 4 is 'B'; otherwise column 3 keeps
                // its previous value, while flag 4 also drives column 5.
                if (statusBits.Substring(4, 1).ToString() == "B")
                {
                if (statusBits.Substring(2, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 3] = "量測運轉中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 3] = "量測值已清除";
                }
                }

                if (statusBits.Substring(3, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 4] = "運轉中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 4] = "非運轉中";
                }

                if (statusBits.Substring(4, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 5] = "汲液中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 5] = "非汲液中";
                }

                if (statusBits.Substring(5, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 6] = "噴液中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 6] = "非噴液中";
                }

                if (statusBits.Substring(6, 1).ToString() == "A")
                {
                    RealTimeStatus[upsIndex, 7] = "漂洗中";
                }
                else
                {
                    RealTimeStatus[upsIndex, 7] = "未漂洗中";
                }
            }
            else if (operationStatus.Substring(3, 1) == "B")
            {

                // Each message type fills its own present-data column: B stores indices 10 to 46,
                // C stores 10 to 26 and PK stores 11 to 18.
                PresentDataArray[upsIndex, 1] = operationStatus.Substring(10, 37);
                RealTimeStatus[upsIndex, 0] = "已連線";
            }
            else if (operationStatus.Substring(3, 1) == "C")
            {

                PresentDataArray[upsIndex, 2] = operationStatus.Substring(10, 17);
                RealTimeStatus[upsIndex, 0] = "已連線";
            }
            else if (operationStatus.Substring(3, 2) == "PK")//for key之訊息
            {
                PresentDataArray[upsIndex, 3] = operationStatus.Substring(11, 8);
                RealTimeStatus[upsIndex, 0] = "已連線";
            }

             //按下開始鍵才會產生訊息                                                      
            if (operationStatus.Substring(3, 7) == "START10")
            {
                // A length above 21 ensures the 19-character slice starting at index 3 exists.
                if (operationStatus.Length > 21)
                {
                    if (operationStatus.Substring(3, 19) == "CFO:21-----   ")
                    {
                        RealTimeStatus[upsIndex, 0] = operationStatus.Substring(3, 19);
                        RealTimeStatus[upsIndex, 1] = null;    //設定值執行狀態
                        RealTimeStatus[upsIndex, 2] = null;    //止血器運作
                        RealTimeStatus[upsIndex, 3] = null;    //量測結束
                        RealTimeStatus[upsIndex, 4] = null;    //流水量運作
                        RealTimeStatus[upsIndex, 5] = null;    //真空運作
                        RealTimeStatus[upsIndex, 6] = null;    //低壓運作
                        RealTimeStatus[upsIndex, 7] = null;    //漂洗運作  
                        PresentDataArray[upsIndex, 0] = null;
                    }
                }

            }



            //初始化振數
            string subTitle = operationStatus.Substring(0, 6);
            // "CLO:AA" clears present data for all units, but RealTimeStatus is kept.
            if (subTitle == "CLO:AA")
            {
                PresentDataArray = new string[4, 4];
            }

        }
        #endregion

        #region 與顯示訊息相關
        /// <summary>
        /// These fields are static, so every NetClient instance writes into the same tables; rows
        /// are unit indices 0 to 3.
        /// </summary>
        public static string ShutdownStr;
        /// <summary>
        /// Columns 0 to 3 are filled by AP, B, C and PK messages respectively.
        /// </summary>
        public static string[,] PresentDataArray = new string[4, 4]; //實際資訊
        /// <summary>
        /// The parser writes only columns 0 to 7 of the ten.
        /// </summary>
        public static string[,] RealTimeStatus = new string[4, 10]; //即時狀態，用以偵測連線
        /// <summary>
        /// Set only by the receive error path; nothing here resets it.
        /// </summary>
        public static bool ClientClose = false; //若執行緒發生錯誤時，關閉device 連線窗體

        #endregion

        //---------------------Event宣告------------------------

        #region Event

        public event ReceiveDataDelagte ReceiveDataEvent;
        #endregion
    }

}
