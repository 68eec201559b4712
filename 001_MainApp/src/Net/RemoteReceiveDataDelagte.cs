using System.Net.Sockets;

namespace Net
{
    public delegate void RemoteReceiveDataDelagte(RemoteServerOneTcpUser R, byte[] Dt);
}
