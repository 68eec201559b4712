using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace UPS.Tests
{
    // A follower service (settings line 0 = its master's address, 127.0.0.2) with the shipped settings and database;
    // its master is a listener on 8002 that sends what a master sends.
    public class RemoteFollowerTests : IDisposable
    {
        private readonly TcpListener master = new TcpListener(IPAddress.Parse("127.0.0.2"), 8002);
        private readonly RunningService follower;

        public RemoteFollowerTests()
        {
            master.Start();
            follower = new RunningService((0, "127.0.0.2"));
        }

        public void Dispose()
        {
            follower.Dispose();
            master.Stop();
        }

        [Fact]
        public void FollowersClientGetsTheMastersReadingsAndAPowerFailStartsTheFollowersCountdownAndEvent()
        {
            // a standby UPS (b3) at 12.5 V: the master scales its readings by 10
            string normal = "UA,APDATA,(2300 2290 2215 035 500 125 305 00001000\r";
            string failed = "UA,APDATA,(0000 0000 2215 035 500 125 305 10001000\r";
            using (Socket link = Accept())
            using (ServiceClient client = new ServiceClient())
            {
                Thread.Sleep(1000);  // the follower takes its client on
                link.Send(Encoding.ASCII.GetBytes(normal));
                string seen = "";
                client.Receive(message => (seen += message).EndsWith(normal));
                Thread.Sleep(1500);  // polls that get nothing new from the master pass nothing on
                link.Send(Encoding.ASCII.GetBytes(failed));
                client.Receive(message => (seen += message).EndsWith("PF-boushiSTART:5"));
                Assert.Equal(normal + failed + "PF-boushiSTART:5", seen);
            }

            DataRow reading = follower.Query("SELECT * FROM gongM0").Rows[0];
            Assert.Equal(new double[] { 230, 221.5, 35, 50, 69, 30.5 }, reading.ItemArray.Skip(1).Select(Convert.ToDouble));
            DataTable events = follower.Query("SELECT Source, EventCode FROM EventLog");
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
            using (ServiceClient client = new ServiceClient())
            {
                follower.Rewrite((0, "127.0.0.1"), RunningService.UpsRow(1, ups));
                client.Send("RestartService");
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
    }
}
