namespace UserInterface
{
    public delegate void SetMainFormTopMostHandle(bool change);
}
