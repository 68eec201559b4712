using System.Net.Sockets;

namespace Net
{
    public delegate void RemoteClientReceiveDataDelagte(RemoteClient C, byte[] Dt);
}
