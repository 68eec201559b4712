using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace UPS.Tests
{
    /* UPSMail.exe run as the service and the client run it: through cmd.exe from the program folder */
    public class MailSenderTests
    {
        // DES of "secret" as EmailSettingForm.EnCode gives it
        const string CommandLine = "UPSMail.exe UPS_Monitor ups@example.com L9IvcFQsEfU= 127.0.0.1 2525 False Admin admin@example.com Power_fail UPS1-Power fail ^& more";

        [Fact]
        public void MailReachesTheSmtpServerWithSubjectAndBody()
        {
            Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2525")
                { UseShellExecute = false, RedirectStandardOutput = true });
            string output;
            try
            {
                for (int i = 0; i < 50 && !Listening(); i++)
                    Thread.Sleep(100);
                output = RunThroughCmd(CommandLine);
            }
            finally
            {
                smtp.Kill();
            }

            Assert.Contains("OK", output);
            string received = smtp.StandardOutput.ReadToEnd();
            Assert.Contains("From: \"UPS Monitor\" <ups@example.com>", received);
            Assert.Contains("To: \"Admin\" <admin@example.com>", received);
            Assert.Contains("Subject: Power fail", received);
            Assert.Contains("UPS1-Power fail & more", received);
        }

        [Fact]
        public void NoSuccessTokenWhenTheSmtpServerIsDown()
        {
            Assert.DoesNotContain("OK", RunThroughCmd(CommandLine));
        }

        static bool Listening()
        {
            try { new TcpClient("127.0.0.1", 2525).Close(); return true; }
            catch (SocketException) { return false; }
        }

        internal static string RunThroughCmd(string commandLine)
        {
            Process cmd = Process.Start(new ProcessStartInfo("cmd.exe")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            cmd.StandardInput.WriteLine("cd /d " + AppDomain.CurrentDomain.BaseDirectory);
            cmd.StandardInput.WriteLine(commandLine);
            cmd.StandardInput.WriteLine("exit");
            return cmd.StandardOutput.ReadToEnd();
        }
    }
}
