using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace UPS.Tests
{
    // The UPS stand-in (stubs/upssim.py) on a pty pair in a folder of its own; stopped by Dispose.
    // Opening Port from this process needs test.sh's LD_PRELOAD of out/libptyfix.so.
    public sealed class UpsSimulator : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "upssim-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        // arguments: upssim.py options and [N:]key=value words, e.g. "--ups", "1,2", "--scale", "60", "2:load=110"
        public UpsSimulator(params string[] arguments)
        {
            Directory.CreateDirectory(folder);
            string[] all = new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upssim.py"),
                "--port", Port, "--control", Control, "--log", Log }.Concat(arguments).ToArray();
            ProcessStartInfo start = new ProcessStartInfo("python3", string.Join(" ", all.Select(a => "\"" + a + "\"")));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            if (process.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("upssim.py did not start");
        }

        // the service's end of the line: settings line 2 field 2, or new ConnectOBJ.RS232(Port, 2400)
        public string Port => Path.Combine(folder, "ttyUPS");

        private string Control => Path.Combine(folder, "upssim.ctl");

        private string Log => Path.Combine(folder, "commands.log");

        // changes the state, e.g. Set("power=fail"), Set("2:fault=1", "load=110")
        public void Set(params string[] lines)
        {
            byte[] text = Encoding.ASCII.GetBytes(string.Join("\n", lines) + "\n");
            using (FileStream fifo = new FileStream(Control, FileMode.Open, FileAccess.Write))
                fifo.Write(text, 0, text.Length);
        }

        // every command received so far, one a line: "Q1", "S05", "Q1 @2" (address byte 2), "01 03 10 00 00 0C 41 0F" (Modbus)
        public string[] Commands()
        {
            return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
        }

        public void Dispose()
        {
            Process.Start("sh", "-c \"kill " + process.Id + "\"").WaitForExit();  // SIGTERM: it stops its socat too
            process.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
