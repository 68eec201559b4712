using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UPS.Tests
{
    // The service started as README starts it (mono-service) from a folder of its own: this folder's program files, the
    // shipped settings with some lines changed (line 2 names the simulator's port) and the shipped database made afresh.
    // A client on 8001 collects what the service sends. Start needs test.sh's LD_PRELOAD and PATH; stopped by Dispose.
    public sealed class UpsService : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "upssvc-" + Guid.NewGuid().ToString("N"));
        private readonly string[] settings;
        private Process service;
        private TcpClient client;
        private readonly StringBuilder received = new StringBuilder();

        // lines: "index=text", settings lines to change
        public UpsService(UpsSimulator ups, params string[] lines)
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Folder);
            foreach (string file in new[] { "UPSService.exe", "UPSService.exe.config", "libwinstub.so", "UPSMail.exe", "UPSSms.exe" })
                File.Copy(Path.Combine(here, file), Path.Combine(Folder, file));
            settings = Encryption.AES.DecryptStringArray(File.ReadAllLines(Path.Combine(here, "Setting.ini")));
            settings[2] = "UPS1,AP," + ups.Port + ",1,2400";
            foreach (string line in lines)
                settings[int.Parse(line.Substring(0, line.IndexOf('=')))] = line.Substring(line.IndexOf('=') + 1);
            Sql(File.ReadAllText(Path.Combine(here, "UPSData.sql")));
        }

        public void Start()
        {
            File.WriteAllLines(Path.Combine(Folder, "Setting.ini"), Encryption.AES.EncryptStringArray(settings));
            service = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:" + Path.Combine(Folder, "lock") + " -d:" + Folder + " " + Path.Combine(Folder, "UPSService.exe"))
                { UseShellExecute = false, RedirectStandardOutput = true });
            Within(20, () => { try { client = new TcpClient("127.0.0.1", 8001); return true; } catch (SocketException) { return false; } });
            new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int count;
                try { while ((count = client.GetStream().Read(buffer, 0, buffer.Length)) > 0) lock (received) received.Append(Encoding.ASCII.GetString(buffer, 0, count)); }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
        }

        // a client's word, as the client sends it
        public void Send(string word)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(word);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        // true once the service has sent the text to the client
        public bool Received(string text, int seconds)
        {
            return Within(seconds, () => { lock (received) return received.ToString().Contains(text); });
        }

        // a file the service or its helpers wrote in its folder ("" while there is none)
        public string Text(string name)
        {
            string path = Path.Combine(Folder, name);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        // runs SQL on the service's database (sqlite3, the database stand-in's engine), returns its output
        public string Sql(string sql)
        {
            Process sqlite = Process.Start(new ProcessStartInfo("sqlite3", "-bail " + Path.Combine(Folder, "UPSData.mdb"))
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            sqlite.StandardInput.WriteLine(".timeout 5000");
            sqlite.StandardInput.WriteLine(sql);
            sqlite.StandardInput.Close();
            string output = sqlite.StandardOutput.ReadToEnd();
            sqlite.WaitForExit();
            return output;
        }

        public static bool Within(int seconds, Func<bool> condition)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
                if (condition())
                    return true;
            return condition();
        }

        public void Dispose()
        {
            if (client != null)
                client.Close();
            if (service != null)
            {
                Process.Start("kill", service.Id.ToString()).WaitForExit();  // SIGTERM: mono-service stops the service
                if (!service.WaitForExit(10000))
                    service.Kill();
            }
            Directory.Delete(Folder, true);
        }
    }
}
