/*
 * Declares two parameterless void delegate types, one for connect and one for disconnect.
 */
namespace ConnectOBJ
{
    public delegate void ConnectEvent();
    public delegate void DisConnectEvent();
}
