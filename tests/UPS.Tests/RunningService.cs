extern alias svc;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using OleDbCommand = svc::System.Data.OleDb.OleDbCommand;
using OleDbConnection = svc::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = svc::System.Data.OleDb.OleDbDataAdapter;

namespace UPS.Tests
{
    // The service as README starts it (mono-service), from a folder of its own that holds a copy of the service, the
    // shipped database made afresh and Setting.ini made from the template with the given lines replaced; its output
    // goes to service.log there. A process of its own, because PortPoller can't be stopped: Dispose kills it.
    // It binds 127.0.0.1:8001 and 8002 (run the tests in a network namespace of their own, as README says).
    public sealed class RunningService : IDisposable
    {
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "upsservice-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        // settings: (line, text), lines counted from 0 as the code does, e.g. (2, "UPS1,AP," + ups.Port + ",1,2400")
        public RunningService(params (int Line, string Text)[] settings) : this(null, settings)
        {
        }

        // sql: run on the shipped database before the service starts, e.g. rows of Schedule
        public RunningService(string sql, params (int Line, string Text)[] settings)
        {
            Directory.CreateDirectory(folder);
            foreach (string file in new[] { "UPSService.exe", "UPSService.exe.config", "libwinstub.so", "UPSMail.exe", "UPSSms.exe" })
                File.Copy(Path.Combine(Bin, file), Path.Combine(folder, file));

            WriteSettings(File.ReadAllLines(Path.Combine(Bin, "Setting.template.txt")), settings);

            File.WriteAllBytes(Path.Combine(folder, "UPSData.mdb"), new byte[0]);
            using (OleDbConnection connection = Open())
                new OleDbCommand(File.ReadAllText(Path.Combine(Bin, "UPSData.sql")) + sql, connection).ExecuteNonQuery();

            // LD_PRELOAD (the pty shim) and PATH (cmd.exe) come from test.sh's environment
            process = Process.Start(new ProcessStartInfo("sh", "-c 'exec mono-service --no-daemon -l:\"$PWD/lock\" -d:\"$PWD\" \"$PWD/UPSService.exe\" > service.log 2>&1'")
                { UseShellExecute = false, WorkingDirectory = folder });
        }

        // settings line 1 + n: UPS n (Megatec, 2400 baud) at address n on the simulator's line
        public static (int, string) UpsRow(int n, UpsSimulator ups)
        {
            return (1 + n, "UPS" + n + ",AP," + ups.Port + "," + n + ",2400");
        }

        // the rows a query gives on the service's database, e.g. "SELECT Source, EventCode FROM EventLog"
        public DataTable Query(string sql)
        {
            using (OleDbConnection connection = Open())
            {
                DataSet data = new DataSet();
                new OleDbDataAdapter(sql, connection).Fill(data, "result");
                return data.Tables["result"];
            }
        }

        // a file the service or the programs it runs wrote in its folder, e.g. power-calls.log ("" while there is none)
        public string Text(string name)
        {
            string path = Path.Combine(folder, name);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        // its Setting.ini with the given lines replaced, as the client's settings windows write it while it runs
        public void Rewrite(params (int Line, string Text)[] settings)
        {
            WriteSettings(Encryption.AES.DecryptStringArray(File.ReadAllLines(Path.Combine(folder, "Setting.ini"))), settings);
        }

        // lines with the given ones replaced, encrypted line by line into its Setting.ini
        private void WriteSettings(string[] lines, (int Line, string Text)[] settings)
        {
            foreach ((int Line, string Text) setting in settings)
                lines[setting.Line] = setting.Text;
            File.WriteAllLines(Path.Combine(folder, "Setting.ini"), Encryption.AES.EncryptStringArray(lines));
        }

        private OleDbConnection Open()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(folder, "UPSData.mdb"));
            connection.Open();
            return connection;
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
