using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The control window and the connection window (Form0), opened from the main window's menus, with the service
    // and the UPS simulator (ClientRun)
    public sealed class ControlWindowTests : ClientRun
    {
        [Fact]
        public void UpsShutdownAfterADelaySendsSToTheUpsAndCancelSendsC()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                StartService(ups);
                Open();
                Until(() => Row().StartsWith("UPS1 230V"));
                ControlForm control = Menu<ControlForm>("controlToolStripMenuItem");
                Until(() => Find<CheckBox>(control, "UPSSwitch").Enabled);

                Find<CheckBox>(control, "UPSSwitch").Checked = true;
                Find<TextBox>(control, "txtSetTime").Text = "5";
                Find<Button>(control, "btnShutdownStart").PerformClick();
                Until(() => ups.Commands().Contains("S05"));
                Assert.True(Application.OpenForms.OfType<ShutdownUPSForm>().Single().IsStart);

                Until(() => Find<Button>(control, "btnShutdownCancel").Enabled);
                Find<Button>(control, "btnShutdownCancel").PerformClick();
                Until(() => ups.Commands().Contains("C"));
            }
        }

        [Fact]
        public void PcRestartReachesThePowerCallsThroughTheService()
        {
            string calls = Path.Combine(Folder, "power-calls.log");
            File.Delete(calls);
            using (UpsSimulator ups = new UpsSimulator())
            {
                StartService(ups);
                Open();
                Until(() => Row().StartsWith("UPS1 230V"));
                Find<Button>(Menu<ControlForm>("controlToolStripMenuItem"), "btnStartRestart").PerformClick();
                Until(() => File.Exists(calls) && File.ReadAllText(calls).Contains("ExitWindowsEx(2, 0)"));
            }
        }

        // the service follows the saved address as its master (line 0), here a listener on another loopback address
        [Fact]
        public void ConnectionWindowRefusesABadAddressAndTheServiceFollowsAGoodOne()
        {
            TcpListener master = new TcpListener(IPAddress.Parse("127.0.0.2"), 8002);
            master.Start();
            try
            {
                using (UpsSimulator ups = new UpsSimulator())
                {
                    StartService(ups);
                    Open();
                    Until(() => Row().StartsWith("UPS1 230V"));
                    Form0 connection = Menu<Form0>("MenuItem8");
                    Find<RadioButton>(connection, "radioButton_ManualSetting").Checked = true;
                    TextBox address = Find<TextBox>(connection, "textBox");

                    address.Text = "127.0.0.256";
                    Find<Button>(connection, "button_Commit").PerformClick();
                    Assert.Equal("", address.Text);
                    Assert.Equal("127.0.0.1", Saved()[0]);

                    address.Text = "127.0.0.2";
                    Find<Button>(connection, "button_Commit").PerformClick();
                    Assert.Equal("127.0.0.2", Saved()[0]);
                    Until(() => master.Pending());
                }
            }
            finally
            {
                master.Stop();
            }
        }
    }
}
