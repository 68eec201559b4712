namespace UserInterface
{
    public delegate void Form1ControlEnabled(bool enabled);
}
