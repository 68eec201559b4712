using System.Net.Sockets;

namespace Net
{
    public delegate void RemoveMeDelagte(SocketServerOneTcpUser U);
}
