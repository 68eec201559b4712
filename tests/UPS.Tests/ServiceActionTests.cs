using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Xunit;

namespace UPS.Tests
{
    /* The service's actions, started by the polling of the simulated UPS: countdowns, PC shutdown, UPS off, client
       commands, schedules, data upkeep and alerts. Settings line 6: "lang,power fail on,minutes,battery low on,minutes,…" */
    public class ServiceActionTests
    {
        [Fact]
        public void PowerFailCountsDownThenShutsThePcDown()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups, "6=10,T,1,F,1,F,60,F,5,F,0,F,0"))
            {
                FailPower(ups, service);
                Assert.Equal("", service.Text("power-calls.log"));
                Assert.True(UpsService.Within(90, () => service.Text("power-calls.log").Contains("ExitWindowsEx(1, 0)")));
            }
        }

        [Fact]
        public void PowerBackBeforeTheEndCancelsTheCountdown()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups, "6=10,T,1,F,1,F,60,F,5,F,0,F,0"))
            {
                FailPower(ups, service);
                ups.Set("power=ok");
                Assert.True(service.Received("PF-boushiEND", 20));
            }
        }

        // the 1-minute countdown's message once the utility fails
        private static void FailPower(UpsSimulator ups, UpsService service)
        {
            service.Start();
            Assert.True(service.Received("UA,APDATA,", 20));
            ups.Set("power=fail");
            Assert.True(service.Received("PF-boushiSTART:1", 20));
        }

        // battery low with 0 minutes shuts down at once; line 48 "1": no OS action, line 56: UPS off after 1 minute;
        // a later power fail waits for its own countdown's end
        [Fact]
        public void UpsTurnsOffAfterTheShutdownAndBackOnWhenTheBatteryRecovers()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups, "6=10,T,1,T,0,F,60,F,5,F,0,F,0", "48=1", "56=T,1"))
            {
                service.Start();
                Assert.True(service.Received("UA,APDATA,", 20));
                ups.Set("battery_low=1");
                Assert.True(service.Received("BatLo-boushiSTART:0", 20));
                Assert.True(service.Received("S-boushiSTART:1,1", 20));
                Assert.True(UpsService.Within(10, () => ups.Commands().Contains("S01R0001")));
                ups.Set("battery_low=0");
                Assert.True(service.Received("BatLo-boushiEND", 20));
                Assert.True(UpsService.Within(10, () => ups.Commands().Contains("C")));
                ups.Set("power=fail");
                Assert.True(service.Received("PF-boushiSTART:1", 20));
                Assert.False(UpsService.Within(5, () => ups.Commands().Count(c => c.StartsWith("S")) > 1));
            }
        }

        [Fact]
        public void ClientsTestCommandStartsTheUpsBatteryTest()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups))
            {
                service.Start();
                Assert.True(service.Received("UA,APDATA,", 20));
                service.Send("UPSORDER,T05");
                Assert.True(UpsService.Within(10, () => ups.Commands().Contains("T05")));
                Assert.True(service.Received(" 00000100\r", 20));
            }
        }

        // a battery test as the client's task window writes it: StartTime's day at EndTime, down to Capacity %
        [Fact]
        public void ScheduledBatteryTestRunsAndIsCancelledAtItsCapacity()
        {
            if (DateTime.Now.Second > 45)
                Thread.Sleep((61 - DateTime.Now.Second) * 1000);
            DateTime now = DateTime.Now;
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups))
            {
                service.Sql("INSERT INTO Schedule VALUES ('Test', 'UPS1', 'Once', '3,Battery test UPS1', '" + now.ToString("yyyy'/'MM'/'dd") + " 00:00', '"
                    + now.DayOfWeek + "', '" + now.ToString("HH':'mm") + "', 'TL', 100);");
                service.Start();
                Assert.True(UpsService.Within(20, () => ups.Commands().Contains("TL")));
                Assert.True(UpsService.Within(20, () => ups.Commands().Contains("CT")));
            }
        }

        // UPS off from start to end on the second of two UPSes, as the task window writes it: off after line 56's delay
        // (1 minute), back on 120 minutes after the start
        [Fact]
        public void ScheduledUpsOffAndRestoreGoesToItsUpsAmongSeveral()
        {
            if (DateTime.Now.Second > 45)
                Thread.Sleep((61 - DateTime.Now.Second) * 1000);
            DateTime now = DateTime.Now;
            using (UpsSimulator ups = new UpsSimulator("--ups", "1,2"))
            using (UpsService service = new UpsService(ups, "1=2", "3=UPS2,AP," + ups.Port + ",2,2400", "48=1"))
            {
                service.Sql("INSERT INTO Schedule VALUES ('Off', 'UPS2', 'Once', '7,UPS off UPS2', '" + now.ToString("yyyy'/'MM'/'dd HH':'mm") + "', '', '"
                    + now.AddHours(2).ToString("yyyy'/'MM'/'dd HH':'mm") + "', 'S" + now.ToString("HH':'mm") + "R0120', 0);");
                service.Start();
                Assert.True(UpsService.Within(30, () => ups.Commands().Contains("S01R0119 @2")));
            }
        }

        // settings line 40: days kept (30)
        [Fact]
        public void DailyPurgeDeletesReadingsAndEventsOlderThanTheDaysKept()
        {
            string recent = DateTime.Now.AddDays(-29).ToString("yyyy'/'MM'/'dd HH:mm:ss");
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups))
            {
                service.Sql("INSERT INTO gongM0 VALUES ('2020/01/01 00:00:00', 1, 1, 1, 1, 1, 1), ('" + recent + "', 2, 2, 2, 2, 2, 2);"
                    + "INSERT INTO EventLog VALUES ('2020/01/01 00:00:00', 'gongM1', 1, ''), ('" + recent + "', 'gongM1', 9, '');");
                service.Start();
                Assert.True(UpsService.Within(20, () => service.Sql("SELECT COUNT(*) FROM EventLog WHERE RecordTime < '2021';") == "0\n"));
                Assert.Equal(recent + "\n", service.Sql("SELECT RecordTime FROM gongM0 WHERE InputVoltage < 3;"));
                Assert.Equal(recent + "|9\n", service.Sql("SELECT RecordTime, EventCode FROM EventLog WHERE EventCode < 10;"));
            }
        }

        // mail settings as the E-mail window writes lines 8-10 (password "secret" DES-encoded), SMS lines 24-26
        [Fact]
        public void PowerFailIsMailedAndTextedWithTheEventsText()
        {
            Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2525")
                { UseShellExecute = false, RedirectStandardOutput = true });
            using (UpsSimulator ups = new UpsSimulator())
            using (UpsService service = new UpsService(ups, "8=From:UPS Monitor,ups@example.com,L9IvcFQsEfU=", "9=SMTP Server:127.0.0.1,2525,False",
                "10=To:Admin,admin@example.com,UPS alert", "16=True,Power failure at the office", "24=Gateway,", "25=acct01,L9IvcFQsEfU=", "26=key001",
                "32=True,Power failure at the office"))
            {
                try
                {
                    service.Start();
                    Assert.True(service.Received("UA,APDATA,", 20));
                    ups.Set("power=fail");
                    Assert.True(UpsService.Within(20, () => service.Text("sms-outbox.txt").Contains("\tacct01\tkey001\t\tPower failure at the office\n")));
                }
                finally
                {
                    smtp.Kill();
                }
                string mail = smtp.StandardOutput.ReadToEnd();
                Assert.Contains("To: \"Admin\" <admin@example.com>\nSubject: UPS alert", mail.Replace("\r", ""));
                Assert.Contains("\nPower failure at the office\n", mail.Replace("\r", ""));
            }
        }
    }
}
