extern alias svc;
using System;
using System.Data;
using System.IO;
using System.Linq;
using App;
using App.Remoting;
using Xunit;
using OleDbCommand = svc::System.Data.OleDb.OleDbCommand;
using OleDbConnection = svc::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = svc::System.Data.OleDb.OleDbDataAdapter;
using OleDbParameter = svc::System.Data.OleDb.OleDbParameter;
using OleDbType = svc::System.Data.OleDb.OleDbType;

namespace UPS.Tests
{
    // Each test gets the shipped database made afresh in a temporary folder, which DataDirectory points both programs at.
    public class DatabaseTests : IDisposable
    {
        private readonly string folder = MakeDatabase();

        // the shipped database made afresh in a new temporary folder, where DataDirectory points; returns the folder
        internal static string MakeDatabase()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "UPSData.mdb"), new byte[0]);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UPSData.sql")));
            return folder;
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReadingAndEventsTheServiceLogsAreFoundByTheClientsQueries()
        {
            SensorLogger logger = new SensorLogger(0);
            logger.ReceiveToData("(230.0 229.0 221.5 035 50.0 2.15 30.5 00000000\r", StringTable.CachedText41());
            logger.AddToBank();
            logger.AddEventToBank(StringTable.CachedText29(), 1);
            logger.AddEventToBank(StringTable.CachedText29(), 13, "E05");
            logger.Close();

            string today = DateTime.Now.ToString("yyyy/MM/dd");
            DataTable readings = Query("SELECT * FROM gongM0 WHERE RecordTime LIKE ?", today + "%");
            Assert.Equal(new double[] { 230, 221.5, 35, 50, 80, 30.5 }, readings.Rows.Cast<DataRow>().Single().ItemArray.Skip(1).Select(Convert.ToDouble));

            DataTable events = Query("SELECT EventCode, FaultCode FROM EventLog WHERE RecordTime LIKE ? AND Source = ?", today.Substring(0, 7) + "%", "gongM1");
            Assert.Equal(new[] { "1:", "13:E05" }, events.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        [Fact]
        public void ServiceBuiltFromTheShippedSettingsCreatesTheMissingReadingTables()
        {
            Execute("DROP TABLE gongM0; DROP TABLE gongM1; DROP TABLE gongM2; DROP TABLE gongM3;");

            new WindowsService1.Service1();

            for (int ups = 0; ups < 4; ups++)
                Assert.Empty(Query("SELECT * FROM gongM" + ups).Rows);
        }

        internal static void Execute(string sql)
        {
            using (OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                connection.Open();
                new OleDbCommand(sql, connection).ExecuteNonQuery();
            }
        }

        // as the client's log windows query: an adapter over a command with VarChar parameters, filling a DataSet
        internal static DataTable Query(string sql, params string[] values)
        {
            using (OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.Add(new OleDbParameter("@p" + i, OleDbType.VarChar)).Value = values[i];
                DataSet data = new DataSet();
                new OleDbDataAdapter(command).Fill(data, "result");
                return data.Tables["result"];
            }
        }
    }
}
