using System;

namespace ConnectOBJ
{
    /// <summary>
    /// 不斷電裝置連線基底類別: one UPS link; a command out, the reply that has arrived back
    /// </summary>
    public abstract class DeviceClass
    {
        public event ConnectEvent ConnectEventHappen;

        protected bool connected;

        public bool IsConnect
        {
            get { return connected; }
        }

        protected abstract bool Open();
        protected abstract void Write(byte[] data);
        protected abstract byte[] ReadAvailable();
        protected abstract void Close();

        // 連線測試: opens the link and asks the UPS for its status (Q1, with the address byte when several share the line)
        public bool TestConnect(string protocolAndAddress, bool singleUps)
        {
            if (!Open())
                return false;

            string[] fields = protocolAndAddress.Split(',');
            if (fields[0] == App.StringTable.CachedText44())
            {
                SetConnected(true);
                return true;
            }

            byte[] probe = singleUps || fields[1] == App.StringTable.CachedText38()
                ? new byte[] { 81, 49, 13 }
                : new byte[] { 81, 49, Convert.ToByte(fields[1]), 13 };
            SetCommand(probe, true);
            byte[] reply = null;
            for (int wait = 0; wait < 10 && reply == null; wait++)
            {
                System.Threading.Thread.Sleep(100);
                reply = GetReceive();
            }
            SetConnected(reply != null && reply[0] == 40);
            return connected;
        }

        // raised on every answered test: PortPoller reports link up once per UPS, and several UPSes share one link
        private void SetConnected(bool value)
        {
            connected = value;
            if (value && ConnectEventHappen != null)
                ConnectEventHappen();
        }

        // 送出指令: stale input is dropped so the next read is this command's reply
        public void SetCommand(byte[] command, bool haveReceive)
        {
            if (!Open())
                return;
            ReadAvailable();
            Write(command);
        }

        // 讀取回應: what has arrived since the command, or null
        public byte[] GetReceive()
        {
            if (!Open())
                return null;
            byte[] data = ReadAvailable();
            return data.Length == 0 ? null : data;
        }

        public void DisConnect()
        {
            connected = false;
            Close();
        }
    }
}
