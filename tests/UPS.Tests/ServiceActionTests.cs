using System;
using System.Data;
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
            using (RunningService service = new RunningService(RunningService.UpsRow(1, ups), (6, "10,T,1,F,1,F,60,F,5,F,0,F,0")))
            using (ServiceClient client = new ServiceClient())
            {
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                ups.Set("power=fail");
                client.Receive(m => m.Contains("PF-boushiSTART:1"));  // the 1-minute countdown
                Assert.Equal("", service.Text("power-calls.log"));
                Assert.True(Within(90, () => service.Text("power-calls.log").Contains("ExitWindowsEx(1, 0)")));
            }
        }

        // a settings window's line 6 (power fail: 2 minutes), then its word: the next power fail counts down the new minutes
        [Fact]
        public void ReloadSettingWordTakesTheRewrittenSettings()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (RunningService service = new RunningService(RunningService.UpsRow(1, ups)))
            using (ServiceClient client = new ServiceClient())
            {
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                service.Rewrite((6, "10,T,2,F,1,F,60,F,5,F,0,F,0"));
                client.Send("ReloadSetting");
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                ups.Set("power=fail");
                Assert.Contains("PF-boushiSTART:2", client.Receive(m => m.Contains("PF-boushiSTART:")));
            }
        }

        // battery low with 0 minutes shuts down at once; line 48 "1": no OS action, line 56: UPS off after 1 minute;
        // a later power fail waits for its own countdown's end
        [Fact]
        public void UpsTurnsOffAfterTheShutdownAndBackOnWhenTheBatteryRecovers()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (new RunningService(RunningService.UpsRow(1, ups), (6, "10,T,1,T,0,F,60,F,5,F,0,F,0"), (48, "1"), (56, "T,1")))
            using (ServiceClient client = new ServiceClient())
            {
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                ups.Set("battery_low=1");
                client.Receive(m => m.Contains("BatLo-boushiSTART:0"));
                client.Receive(m => m.Contains("S-boushiSTART:1,1"));
                Assert.True(Within(10, () => ups.Commands().Contains("S01R0001")));
                ups.Set("battery_low=0");
                client.Receive(m => m.Contains("BatLo-boushiEND"));
                Assert.True(Within(10, () => ups.Commands().Contains("C")));
                ups.Set("power=fail");
                client.Receive(m => m.Contains("PF-boushiSTART:1"));
                Assert.False(Within(5, () => ups.Commands().Count(c => c.StartsWith("S")) > 1));
            }
        }

        [Fact]
        public void ClientsTestCommandStartsTheUpsBatteryTest()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (new RunningService(RunningService.UpsRow(1, ups)))
            using (ServiceClient client = new ServiceClient())
            {
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                client.Send("UPSORDER,T05");
                Assert.True(Within(10, () => ups.Commands().Contains("T05")));
                client.Receive(m => m.Contains(" 00000100\r"));
            }
        }

        // a weekly UPS off from start to end as the task window writes it (WeekDays: the start day, then the end day)
        // runs on its start day only (the end-day row comes second: were it run, its command would replace the first's)
        [Fact]
        public void WeeklyUpsOffRunsOnItsStartDayNotOnItsEndDay()
        {
            DateTime now = StartOfAMinute();
            using (UpsSimulator ups = new UpsSimulator())
            using (new RunningService(WeeklyUpsOff("Starts", now, now.AddHours(3)) + WeeklyUpsOff("Ends", now.AddDays(-1), now),
                RunningService.UpsRow(1, ups), (48, "1")))
            {
                Assert.True(Within(30, () => ups.Commands().Contains("S01R0179")));
                Assert.DoesNotContain("S01R1439", ups.Commands());
            }
        }

        private static string WeeklyUpsOff(string name, DateTime start, DateTime end)
        {
            return "INSERT INTO Schedule VALUES ('" + name + "', 'UPS1', 'Weekly', '7,UPS off UPS1', '" + start.ToString("yyyy'/'MM'/'dd HH':'mm") + "', '"
                + start.DayOfWeek + "," + end.DayOfWeek + "', '" + end.ToString("yyyy'/'MM'/'dd HH':'mm") + "', 'S" + start.ToString("HH':'mm") + "R" + (end - start).TotalMinutes.ToString("0000") + "', 0);";
        }

        // UPS off from start to end on the second of two UPSes, as the task window writes it: off after line 56's delay
        // (1 minute), back on 120 minutes after the start
        [Fact]
        public void ScheduledUpsOffAndRestoreGoesToItsUpsAmongSeveral()
        {
            DateTime now = StartOfAMinute();
            using (UpsSimulator ups = new UpsSimulator("--ups", "1,2"))
            using (new RunningService("INSERT INTO Schedule VALUES ('Off', 'UPS2', 'Once', '7,UPS off UPS2', '" + now.ToString("yyyy'/'MM'/'dd HH':'mm") + "', '', '"
                + now.AddHours(2).ToString("yyyy'/'MM'/'dd HH':'mm") + "', 'S" + now.ToString("HH':'mm") + "R0120', 0);",
                (1, "2"), RunningService.UpsRow(1, ups), RunningService.UpsRow(2, ups), (48, "1")))
            {
                Assert.True(Within(30, () => ups.Commands().Contains("S01R0119 @2")));
            }
        }

        // settings line 40: days kept (30)
        [Fact]
        public void DailyPurgeDeletesReadingsAndEventsOlderThanTheDaysKept()
        {
            string recent = DateTime.Now.AddDays(-29).ToString("yyyy'/'MM'/'dd HH:mm:ss");
            using (UpsSimulator ups = new UpsSimulator())
            using (RunningService service = new RunningService("INSERT INTO gongM0 VALUES ('2020/01/01 00:00:00', 1, 1, 1, 1, 1, 1), ('" + recent + "', 2, 2, 2, 2, 2, 2);"
                + "INSERT INTO EventLog VALUES ('2020/01/01 00:00:00', 'gongM1', 1, ''), ('" + recent + "', 'gongM1', 9, '');", RunningService.UpsRow(1, ups)))
            {
                Assert.True(Within(20, () => service.Query("SELECT * FROM EventLog WHERE RecordTime < '2021'").Rows.Count == 0));
                Assert.Equal(new object[] { recent }, service.Query("SELECT RecordTime FROM gongM0 WHERE InputVoltage < 3").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(new object[] { recent }, service.Query("SELECT RecordTime FROM EventLog WHERE EventCode = 9").Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        // mail settings as the E-mail window writes lines 8-10 (password "secret" DES-encoded), SMS lines 24-26
        [Fact]
        public void PowerFailIsMailedAndTextedWithTheEventsText()
        {
            Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2525")
                { UseShellExecute = false, RedirectStandardOutput = true });
            using (UpsSimulator ups = new UpsSimulator())
            using (RunningService service = new RunningService(RunningService.UpsRow(1, ups), (8, "From:UPS Monitor,ups@example.com,L9IvcFQsEfU="),
                (9, "SMTP Server:127.0.0.1,2525,False"), (10, "To:Admin,admin@example.com,UPS alert"), (16, "True,Power failure at the office"),
                (24, "Gateway,"), (25, "acct01,L9IvcFQsEfU="), (26, "key001"), (32, "True,Power failure at the office")))
            using (ServiceClient client = new ServiceClient())
            {
                try
                {
                    client.Receive(m => m.StartsWith("UA,APDATA,"));
                    ups.Set("power=fail");
                    Assert.True(Within(20, () => service.Text("sms-outbox.txt").Contains("\tacct01\tkey001\t\tPower failure at the office\n")));
                }
                finally
                {
                    smtp.Kill();
                }
                string mail = smtp.StandardOutput.ReadToEnd().Replace("\r", "");
                Assert.Contains("To: \"Admin\" <admin@example.com>\nSubject: UPS alert", mail);
                Assert.Contains("\nPower failure at the office\n", mail);
            }
        }

        // now, at least 15 s before the minute ends: a schedule due now is read at the service's first poll
        private static DateTime StartOfAMinute()
        {
            if (DateTime.Now.Second > 45)
                Thread.Sleep((61 - DateTime.Now.Second) * 1000);
            return DateTime.Now;
        }

        private static bool Within(int seconds, Func<bool> condition)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
                if (condition())
                    return true;
            return condition();
        }
    }
}
