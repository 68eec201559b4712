using System;
using System.IO.Ports;

namespace ConnectOBJ
{
    /// <summary>
    /// RS232 序列埠連線 (Megatec: 2400 8N1 by default; the baud comes from the settings)
    /// </summary>
    public class RS232 : DeviceClass
    {
        private SerialPort port;

        public RS232(string portName, int baudRate)
        {
            port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
        }

        protected override bool Open()
        {
            try
            {
                if (!port.IsOpen)
                    port.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override void Write(byte[] data)
        {
            port.Write(data, 0, data.Length);
        }

        // DataReceived never fires under Mono: read what has arrived
        protected override byte[] ReadAvailable()
        {
            byte[] data = new byte[port.BytesToRead];
            int read = data.Length == 0 ? 0 : port.Read(data, 0, data.Length);
            Array.Resize(ref data, read);
            return data;
        }

        protected override void Close()
        {
            if (port.IsOpen)
                port.Close();
        }
    }
}
