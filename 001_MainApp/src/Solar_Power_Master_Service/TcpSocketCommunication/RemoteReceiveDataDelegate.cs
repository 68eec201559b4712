using System;

namespace Net
{
    public delegate void RemoteReceiveDataDelagte(RemoteServerOneTcpUser TcpUser, Byte[] Data);
}
