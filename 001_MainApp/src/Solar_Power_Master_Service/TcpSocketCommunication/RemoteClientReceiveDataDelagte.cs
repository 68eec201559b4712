using System;

namespace Net
{
    public delegate void RemoteClientReceiveDataDelagte(RemoteClient MySocket, Byte[] Data);
}
