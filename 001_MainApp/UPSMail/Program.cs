using System;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;

namespace UPSMail
{
    /* The mail sender that the service (PortPoller.SendMail) and the client's E-mail settings window (sendMail) run
       through cmd.exe from the program folder:
       UPSMail.exe senderName fromAddress password smtpHost port ssl recipientName recipientAddress subject body...
       senderName and subject carry "_" for blanks, password is DES-encoded as EmailSettingForm.EnCode does it,
       ssl is True or False, and the body is the rest of the line. */
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                MailMessage mail = new MailMessage(new MailAddress(args[1], args[0].Replace('_', ' ')), new MailAddress(args[7], args[6]));
                mail.Subject = args[8].Replace('_', ' ');
                mail.Body = string.Join(" ", args, 9, args.Length - 9);

                SmtpClient smtp = new SmtpClient(args[3], int.Parse(args[4]));
                smtp.EnableSsl = bool.Parse(args[5]);
                smtp.Credentials = new NetworkCredential(args[1], DeCode(args[2]));
                smtp.Send(mail);
                Console.WriteLine("OK");
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("Send failed: " + e.Message);
                return 1;
            }
        }

        static string DeCode(string text)
        {
            byte[] key = new byte[] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] input = Convert.FromBase64String(text);
            ICryptoTransform decryptor = new DESCryptoServiceProvider().CreateDecryptor(key, key);
            return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(input, 0, input.Length));
        }
    }
}
