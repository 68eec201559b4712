namespace Net
{
    public delegate void RemoveMeDelagte(SocketServerOneTcpUser TcpUser);
}
