namespace UserInterface
{
    public delegate void ReceiveDataDelagte(NetClient C, byte[] Dt);
}
