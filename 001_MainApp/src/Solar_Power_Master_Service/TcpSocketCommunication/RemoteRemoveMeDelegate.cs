namespace Net
{
    public delegate void RemoteRemoveMeDelagte(RemoteServerOneTcpUser TcpUser);
}
