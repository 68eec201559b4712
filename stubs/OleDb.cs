// Stand-in for System.Data.OleDb with the Access (Jet) engine, which Windows has and Mono has not (Mono's OleDb
// throws NotImplementedException, even from a finalizer). Compiled into both programs, it wins over the framework's
// types (CS0436). Only the members the programs call are declared; the work goes to SQLite through Mono.Data.Sqlite.
// The connection string's Data Source names the database file (an SQLite file, e.g. UPSData.mdb); |DataDirectory|
// is resolved as .NET does: the AppDomain's "DataDirectory" data if set, else its base folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Single = 4,
        Numeric = 131,
        DBTimeStamp = 135,
        VarChar = 200
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string file = (string)builder["Data Source"];
            if (file.StartsWith("|DataDirectory|"))
            {
                string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                file = Path.Combine(folder, file.Substring("|DataDirectory|".Length).TrimStart('/', '\\'));
            }
            // Jet opens only a database that exists
            sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        public void Dispose()
        {
            Close();
        }

        // Tables only: one row per table with its TABLE_NAME
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable();
            using (SqliteCommand command = new SqliteCommand("SELECT name AS TABLE_NAME FROM sqlite_master WHERE type = 'table'", sqlite))
            using (SqliteDataReader reader = command.ExecuteReader())
                tables.Load(reader);
            return tables;
        }
    }

    public class OleDbParameter
    {
        internal string name;
        public object Value { get; set; }

        // SQLite takes the value as it is: the type is not needed
        public OleDbParameter(string name, OleDbType dataType)
        {
            this.name = name;
        }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter this[string name]
        {
            get { return list.Find(p => p.name == name); }
        }

        public OleDbParameter Add(OleDbParameter parameter)
        {
            list.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string name, OleDbType dataType)
        {
            return Add(new OleDbParameter(name, dataType));
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter parameter = Add(new OleDbParameter(name, OleDbType.VarChar));
            parameter.Value = value;
            return parameter;
        }
    }

    public class OleDbCommand : IDisposable
    {
        private string commandText;
        private OleDbConnection connection;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        // OleDb binds by position: a parameter whose name the SQL does not use goes to the ? at its place
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(commandText, connection.sqlite);
            foreach (OleDbParameter p in Parameters.list)
                command.Parameters.Add(new SqliteParameter(p.name, p.Value));
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader());
        }

        // Jet gives COUNT(*) and its long integers as Int32; SQLite gives Int64
        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
            {
                object value = command.ExecuteScalar();
                return value is long ? (object)Convert.ToInt32(value) : value;
            }
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[int ordinal]
        {
            get { return reader[ordinal]; }
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectCommand.ToSqlite()))
                return adapter.Fill(dataSet, srcTable);
        }

        public void Dispose()
        {
        }
    }
}
