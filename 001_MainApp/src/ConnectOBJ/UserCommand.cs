/*
 * Struct pairing a Command string with a HaveReceive flag; assigning it copies both fields.
 */
namespace ConnectOBJ
{
    public struct UserCommand
    {
    public string Command;
    public bool HaveReceive;
    }
}
