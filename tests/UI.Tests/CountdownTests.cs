using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The countdown windows the service's messages open, and the closing notice of the tray's exit item
    public sealed class CountdownTests : ClientRun
    {
        [Fact]
        public void PowerFailShowsTheShutdownCountdownUntilPowerComesBack()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                WriteSetting(6, "10,T,1,T,1,F,60,F,5,F,0,F,0");
                StartService(ups);
                Open();
                Until(() => Row().StartsWith("UPS1 230V"));

                ups.Set("power=fail");
                Until(() => Form1.ShutdownPF.Visible);
                Label time = (Label)Form1.ShutdownPF.Controls["lblTime"];
                string shown = time.Text;
                Assert.Matches("^(01:00|00:5[0-9])$", shown);
                Until(() => time.Text != shown);
                Assert.True(string.CompareOrdinal(time.Text, shown) < 0, time.Text + " after " + shown);

                ups.Set("power=ok");
                Until(() => Form1.ShutdownPF.IsDisposed);
                Assert.False(Form1.ShutdownPF.timeUp);
            }
        }

        [Fact]
        public void TrayExitShowsTheClosingNoticeAndEndsTheClient()
        {
            Open();
            ((ToolStripMenuItem)typeof(Form1).GetField("TrayExitMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is CloseForm && form.Visible);

            Until(() => window.IsDisposed);
        }
    }
}
