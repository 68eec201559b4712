using System;

namespace Net
{
    public delegate void ReceiveDataDelagte(SocketServerOneTcpUser TcpUser, Byte[] Data);
}
