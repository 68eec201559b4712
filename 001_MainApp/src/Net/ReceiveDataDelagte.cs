using System.Net.Sockets;

namespace Net
{
    public delegate void ReceiveDataDelagte(SocketServerOneTcpUser C, byte[] Dt);
}
