using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace ConnectOBJ
{
    /// <summary>
    /// USB 連線: the UPS's USB serial interface as a device node (/dev/ttyUSB{index}); a reader thread keeps what arrives
    /// </summary>
    public class USBCLASS : DeviceClass
    {
        private readonly string nodePath;
        private FileStream stream;
        private readonly List<byte> received = new List<byte>();

        public USBCLASS(int deviceIndex, int interfaceNumber)
        {
            nodePath = "/dev/ttyUSB" + deviceIndex;
        }

        protected override bool Open()
        {
            if (stream != null)
                return true;
            try
            {
                stream = new FileStream(nodePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                Thread reader = new Thread(ReadLoop);
                reader.IsBackground = true;
                reader.Start(stream);
                return true;
            }
            catch (Exception)
            {
                stream = null;
                return false;
            }
        }

        private void ReadLoop(object state)
        {
            FileStream source = (FileStream)state;
            byte[] buffer = new byte[256];
            try
            {
                int count;
                while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (received)
                        received.AddRange(new ArraySegment<byte>(buffer, 0, count));
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Write(byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        protected override byte[] ReadAvailable()
        {
            lock (received)
            {
                byte[] data = received.ToArray();
                received.Clear();
                return data;
            }
        }

        protected override void Close()
        {
            if (stream != null)
                stream.Dispose();
            stream = null;
        }
    }
}
