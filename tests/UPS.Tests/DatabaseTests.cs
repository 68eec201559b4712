extern alias svc;
using System;
using System.Data;
using System.IO;
using Xunit;
using OleDbCommand = svc::System.Data.OleDb.OleDbCommand;
using OleDbConnection = svc::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = svc::System.Data.OleDb.OleDbDataAdapter;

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

        internal static DataTable Query(string sql)
        {
            using (OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                connection.Open();
                DataSet data = new DataSet();
                new OleDbDataAdapter(sql, connection).Fill(data, "result");
                return data.Tables["result"];
            }
        }
    }
}
