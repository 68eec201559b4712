using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace UPS.Tests
{
    // A follower service (settings line 0 = its master's address, 127.0.0.2) run by mono-service from a folder of its
    // own, with the shipped settings and database; its master is a listener on 8002 that sends what a master sends.
    public class RemoteFollowerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly TcpListener master = new TcpListener(IPAddress.Parse("127.0.0.2"), 8002);
        private readonly Process follower;

        public RemoteFollowerTests()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(bin, "UPSService.exe"), Path.Combine(folder, "UPSService.exe"));
            string[] settings = Encryption.AES.DecryptStringArray(File.ReadAllLines(Path.Combine(bin, "Setting.ini")));
            settings[0] = "127.0.0.2";
            File.WriteAllLines(Path.Combine(folder, "Setting.ini"), Encryption.AES.EncryptStringArray(settings));
            File.WriteAllBytes(Path.Combine(folder, "UPSData.mdb"), new byte[0]);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            DatabaseTests.Execute(File.ReadAllText(Path.Combine(bin, "UPSData.sql")));

            master.Start();
            follower = Process.Start(new ProcessStartInfo("mono-service",
                "--no-daemon -l:" + folder + "/lock -d:" + folder + " " + folder + "/UPSService.exe") { UseShellExecute = false });
        }

        public void Dispose()
        {
            if (!follower.HasExited)
                follower.Kill();
            follower.WaitForExit();
            master.Stop();
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FollowersClientGetsTheMastersReadingsAndAPowerFailStartsTheFollowersCountdownAndEvent()
        {
            // a standby UPS (b3) at 12.5 V: the master scales its readings by 10
            string normal = "UA,APDATA,(2300 2290 2215 035 500 125 305 00001000\r";
            string failed = "UA,APDATA,(0000 0000 2215 035 500 125 305 10001000\r";
            using (Socket link = Accept())
            using (TcpClient client = new TcpClient("127.0.0.1", 8001))
            {
                Thread.Sleep(1000);  // the follower takes its client on
                link.Send(Encoding.ASCII.GetBytes(normal));
                string seen = ReadUntil(client, normal);
                Thread.Sleep(1500);  // polls that get nothing new from the master pass nothing on
                link.Send(Encoding.ASCII.GetBytes(failed));
                seen += ReadUntil(client, "PF-boushiSTART:5");
                Assert.Equal(normal + failed + "PF-boushiSTART:5", seen);
            }
            follower.Kill();

            DataRow reading = DatabaseTests.Query("SELECT * FROM gongM0").Rows[0];
            Assert.Equal(new double[] { 230, 221.5, 35, 50, 69, 30.5 }, reading.ItemArray.Skip(1).Select(Convert.ToDouble));
            DataTable events = DatabaseTests.Query("SELECT Source, EventCode FROM EventLog");
            Assert.Equal(new[] { "gongM1:1" }, events.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        [Fact]
        public void FollowerConnectsAgainWhenItsMasterClosesTheLink()
        {
            Accept().Close();
            Accept().Close();
        }

        // the connection window's change back to local mode: line 0 = 127.0.0.1, then the restart word
        [Fact]
        public void FollowerSetToLocalModeByTheRestartWordPollsItsUps()
        {
            Accept().Close();
            using (UpsSimulator ups = new UpsSimulator())
            using (TcpClient client = new TcpClient("127.0.0.1", 8001))
            {
                string file = Path.Combine(folder, "Setting.ini");
                string[] settings = Encryption.AES.DecryptStringArray(File.ReadAllLines(file));
                settings[0] = "127.0.0.1";
                settings[2] = "UPS1,AP," + ups.Port + ",1,2400";
                File.WriteAllLines(file, Encryption.AES.EncryptStringArray(settings));
                client.GetStream().Write(Encoding.ASCII.GetBytes("RestartService"), 0, 14);
                for (int wait = 0; wait < 100 && ups.Commands().Length == 0; wait++)
                    Thread.Sleep(100);
                Assert.Contains("Q1", ups.Commands());
            }
        }

        private Socket Accept()
        {
            Task<Socket> accept = master.AcceptSocketAsync();
            Assert.True(accept.Wait(15000), "the follower connects to its master's 8002");
            return accept.Result;
        }

        private static string ReadUntil(TcpClient client, string end)
        {
            client.ReceiveTimeout = 10000;
            byte[] buffer = new byte[1024];
            string text = "";
            int read;
            while (!text.EndsWith(end) && (read = client.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                text += Encoding.ASCII.GetString(buffer, 0, read);
            return text;
        }
    }
}
