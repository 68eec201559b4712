using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Resources2;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The E-mail and SMS settings windows of the settings menu: the test buttons send through cmd.exe (on PATH) and
    // the senders in the program folder (UPSMail.exe, UPSSms.exe); the OK buttons save their settings lines
    public sealed class AlertSettingsTests : ClientRun
    {
        public AlertSettingsTests()
        {
            Open();
            CloseMessageBoxes();
        }

        static void Type(Form form, string box, string text)
        {
            Field<TextBox>(form, box).Text = text;
        }

        EmailSettingForm Email(string smtpServer)
        {
            Menu("EmailSettingsMenuItem").PerformClick();
            EmailSettingForm form = Application.OpenForms.OfType<EmailSettingForm>().Single();
            Type(form, "alternateNameTextBox", "UPS Monitor");
            Type(form, "addressTextBox", "ups@example.com");
            Type(form, "pwTextBox", "secret");
            Type(form, "outgoingserverTextBox", smtpServer);
            Type(form, "portTextBox", "2525");
            Field<CheckBox>(form, "sslCheckBox").Checked = false;
            Type(form, "recipientNameTextBox", "Admin");
            Type(form, "recipientAddressTextBox", "admin@example.com");
            Type(form, "subjectTextBox", "UPS Monitor");
            return form;
        }

        SMSSettingForm Sms(string account)
        {
            Menu("SmsSettingsMenuItem").PerformClick();
            SMSSettingForm form = Application.OpenForms.OfType<SMSSettingForm>().Single();
            Type(form, "textBox_ID", account);
            Type(form, "textBox_Pwd", "secret");
            Type(form, "textBox_Url", "https://sms.example/send");
            return form;
        }

        [Fact]
        public void EmailTestButtonSendsTheTestMail()
        {
            Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2525")
                { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                Until(() => { try { new TcpClient("127.0.0.1", 2525).Close(); return true; } catch (SocketException) { return false; } });
                Field<Button>(Email("127.0.0.1"), "testBtn").PerformClick();
            }
            finally
            {
                smtp.Kill();
            }
            Assert.Equal(new[] { Form1.words[179] }, Messages);
            string received = smtp.StandardOutput.ReadToEnd();
            Assert.Contains("To: \"Admin\" <admin@example.com>", received);
            Assert.Contains("This is a test mail from UPS Monitor.", received);
            Assert.Equal("SMTP Server:127.0.0.1,2525,False", Saved()[9]);
        }

        [Fact]
        public void EmailTestButtonGivesTheFailureMessageWhenTheSmtpServerIsDown()
        {
            Field<Button>(Email("127.0.0.1"), "testBtn").PerformClick();
            Assert.Equal(new[] { Form1.words[178] }, Messages);
        }

        [Fact]
        public void EmailTestButtonAsksForAnEmptySmtpServer()
        {
            Field<Button>(Email(""), "testBtn").PerformClick();
            Assert.Equal(new[] { LazyStringTable.avs() }, Messages);
        }

        [Fact]
        public void EmailOkButtonSavesTheLinesEncrypted()
        {
            EmailSettingForm form = Email("127.0.0.1");
            Field<CheckBox>(form, "resend3AddCheckBox").Checked = true;
            Type(form, "resend3AddTextBox", "Power failure!");
            Field<Button>(form, "saveBtn").PerformClick();

            Assert.True(form.IsDisposed);
            Assert.DoesNotContain("ups@example.com", File.ReadAllText(Settings));
            string[] lines = Saved();
            Assert.Equal(new[] { "From:UPS Monitor,ups@example.com," + form.EnCode("secret"), "SMTP Server:127.0.0.1,2525,False", "To:Admin,admin@example.com,UPS Monitor" },
                lines.Skip(8).Take(3));
            Assert.Equal("True,Power failure!", lines[16]);
            Assert.Equal("False,Communication with the UPS restored", lines[13]);
        }

        [Fact]
        public void EmailOkButtonKeepsTheFieldsOfACommaInANameOrSubject()
        {
            EmailSettingForm form = Email("127.0.0.1");
            Type(form, "alternateNameTextBox", "UPS Monitor, room 2");
            Type(form, "subjectTextBox", "UPS alert, room 2");
            Field<Button>(form, "saveBtn").PerformClick();

            // split at the commas as the service's SendMail and the window's own load read them
            Assert.Equal(new[] { "From:UPS Monitor room 2", "ups@example.com", form.EnCode("secret") }, Saved()[8].Split(','));
            Assert.Equal(new[] { "To:Admin", "admin@example.com", "UPS alert room 2" }, Saved()[10].Split(','));
        }

        [Fact]
        public void SmsTestButtonSendsTheTestMessage()
        {
            File.Delete(Path.Combine(Folder, "sms-outbox.txt"));
            Field<Button>(Sms("acct01"), "Button_Test").PerformClick();
            Assert.Equal(new[] { Form1.words[168] }, Messages);
            Assert.EndsWith("\t0\tacct01\thttps://sms.example/send\t\tUPS Monitor test message", File.ReadAllLines(Path.Combine(Folder, "sms-outbox.txt")).Single());
        }

        [Fact]
        public void SmsTestButtonAsksForAnEmptyAccount()
        {
            Field<Button>(Sms(""), "Button_Test").PerformClick();
            Assert.Equal(new[] { Form1.words[297] + " " + Form1.words[161] }, Messages);
        }

        [Fact]
        public void SmsOkButtonSavesTheLinesEncrypted()
        {
            SMSSettingForm form = Sms("acct01");
            Field<CheckBox>(form, "checkBox_Line4").Checked = true;
            Type(form, "textBox_Line4", "Power failure!");
            Field<Button>(form, "Button_OK").PerformClick();

            Assert.True(form.IsDisposed);
            Assert.DoesNotContain("acct01", File.ReadAllText(Settings));
            string[] lines = Saved();
            Assert.Equal(new[] { "Gateway,", "acct01," + form.EnCode("secret"), "https://sms.example/send" }, lines.Skip(24).Take(3));
            Assert.Equal("True,Power failure!", lines[32]);
            Assert.Equal("False,Communication with the UPS restored", lines[29]);
        }
    }
}
