using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UPS.Tests
{
    // A client of the service on 127.0.0.1:8001, connected as soon as the service listens (within 20 s).
    public sealed class ServiceClient : IDisposable
    {
        private readonly TcpClient client;

        public ServiceClient()
        {
            for (int attempt = 0; client == null; attempt++)
            {
                try
                {
                    client = new TcpClient("127.0.0.1", 8001);
                }
                catch (SocketException) when (attempt < 200)
                {
                    Thread.Sleep(100);
                }
            }
        }

        // the first message from the service that match takes, within a minute; one read is one message, as the
        // client's NetClient reads them
        public string Receive(Func<string, bool> match)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            client.ReceiveTimeout = 60000;
            byte[] buffer = new byte[1024];
            while (DateTime.Now < end)
            {
                int count = client.GetStream().Read(buffer, 0, buffer.Length);
                if (count == 0)
                    throw new EndOfStreamException("the service closed the connection");
                string message = Encoding.ASCII.GetString(buffer, 0, count);
                if (match(message))
                    return message;
            }
            throw new TimeoutException("no such message from the service");
        }

        // a client's word, as the client's NetClient sends it: the text alone
        public void Send(string word)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(word);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}
