using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The main window with the service and the UPS simulator (ClientRun)
    public sealed class MainWindowTests : ClientRun
    {
        [Fact]
        public void ListAndMetersShowTheUpsAndFollowAPowerFailure()
        {
            using (UpsSimulator ups = new UpsSimulator("battery=2.10", "load=42"))
            {
                StartService(ups);
                Open();
                Until(() => Row().EndsWith(".0％"));
                Assert.Equal("UPS1 230V 230V 50.0Hz " + Text("CapacityBox") + "％", Row());
                Assert.Equal(new[] { "230", "230", "50.0", "42" }, new[] { "InputVoltageBox", "OutputVoltageBox", "FrequencyBox", "LoadBox" }.Select(Text));
                // an online UPS at 2.10 V a cell, which the simulator charges slowly: 72 % and a little more
                Assert.InRange(double.Parse(Text("CapacityBox")), 72, 85);

                ups.Set("power=fail");
                Until(() => Text("FaultLabel") == Form1.words[70]);
                Assert.StartsWith("UPS1 - -V 230V", Row());
                Assert.Contains(Form1.words[70], ((NotifyIcon)typeof(Form1).GetField("trayIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).Text);
            }
        }

        [Fact]
        public void OverloadOpensTheAbnormalPopup()
        {
            using (UpsSimulator ups = new UpsSimulator("load=110"))
            {
                StartService(ups);
                Open();
                Until(() => Application.OpenForms.OfType<AbnormalForm>().Any());
                Assert.Equal("110", Text("LoadBox"));
            }
        }

        [Fact]
        public void LostConnectionToTheServiceRunsTheExitSequence()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                StartService(ups);
                Open();
                Until(() => Row().StartsWith("UPS1 230V"));

                StopService();
                Until(() => Application.OpenForms.OfType<CloseForm>().Any());
                Assert.Equal("UPS1 切断 切断 切断 無効", Row());
            }
        }

        [Fact]
        public void WindowOpenedBeforeTheServiceConnectsOnceItRuns()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                WriteSettings(ups.Port);
                Open();
                Until(() => Text("NoteLabel") == Form1.words[68]);

                StartService(ups);
                Until(() => Row().StartsWith("UPS1 230V"));
            }
        }

        [Fact]
        public void EachRefreshReleasesTheGaugeImageItReplaces()
        {
            Open();
            PictureBox gauge = (PictureBox)window.Controls.Find("InputVoltageGauge", true)[0];
            Until(() => gauge.Image != null);
            System.Drawing.Image shown = gauge.Image;
            Until(() => gauge.Image != shown);
            // a disposed image has no size left
            Assert.Throws<ArgumentException>(() => shown.Width);
        }

    }
}
