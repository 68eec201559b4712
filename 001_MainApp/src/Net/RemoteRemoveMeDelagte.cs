using System.Net.Sockets;
namespace Net
{
    public delegate void RemoteRemoveMeDelagte(RemoteServerOneTcpUser U);
}
