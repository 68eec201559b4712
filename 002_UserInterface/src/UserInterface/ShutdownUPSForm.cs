namespace UserInterface
{
    //UPS停止までの経過時間表示用フォーム（ShutdownFormと同じ表示。ControlSwitchは使わないので終了時にPCは停止しない）
    public class ShutdownUPSForm : ShutdownForm
    {
        public ShutdownUPSForm()
        {
            this.Name = "ShutdownUPSForm";
            this.Text = "UPS Shutdown";
            messageIndex = 219;
        }
    }
}
