/*
 * Holds the database connection string along with the fixed names and texts used to read and
 * export the logged records of four tables. These include table names, per-day query texts, date
 * and file-name formats, export filters, cell ranges and separators. The connection string is read
 * once from the string table, and DataCenter builds its OleDbConnection from it.
 */
using System.Data.OleDb;
using System.Net.Sockets;

namespace DataConnection
{
    public static class AccessDataConnection
    {
        //Access資料庫連接字串
        public static string ConnectionString
        {
            get { return connectionString; }
        }

        /// <summary>
        /// Set once by the static initializer when the class is first used. If the string-table
        /// call throws, every later use of the class fails with TypeInitializationException.
        /// </summary>
        static readonly string connectionString = App.StringTable.CachedText146();

        //使用介面資料記錄視窗 (the client's data log window: reading tables gongM0..3 of UPS 1..4, one day at a time)
        public const string DEFAULT_PARTIAL_REALTIME_TABLE_NAME = "gongM0";
        public const string PARTIAL_PRESSURE_TABLE_2 = "gongM1";
        public const string PARTIAL_PRESSURE_TABLE_3 = "gongM2";
        public const string PARTIAL_PRESSURE_TABLE_4 = "gongM3";
        /// <summary>
        /// The ? is a positional OleDb parameter, so the value bound to it is matched by order, not
        /// by the name held in TIME. substr(RecordTime, 1, 10) compares the first ten characters of
        /// the stored time. That lines up with FIND_DATE_FORMAT, whose yyyy/MM/dd output is exactly
        /// ten characters long.
        /// </summary>
        public const string REALTIME_TABLE_SQL_FORMAT = "SELECT RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature FROM gongM0 WHERE substr(RecordTime, 1, 10) = ? ORDER BY RecordTime";
        public const string PARTIAL_PRESSURE_TABLE_2_SQL_FORMAT = "SELECT RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature FROM gongM1 WHERE substr(RecordTime, 1, 10) = ? ORDER BY RecordTime";
        public const string PARTIAL_PRESSURE_TABLE_3_SQL_FORMAT = "SELECT RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature FROM gongM2 WHERE substr(RecordTime, 1, 10) = ? ORDER BY RecordTime";
        public const string PARTIAL_PRESSURE_TABLE_4_SQL_FORMAT = "SELECT RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature FROM gongM3 WHERE substr(RecordTime, 1, 10) = ? ORDER BY RecordTime";
        /// <summary>
        /// An alias of the gongM0 query, so editing REALTIME_TABLE_SQL_FORMAT changes the default
        /// too.
        /// </summary>
        public const string DEFAULT_TABLE_SQL_FORMAT = REALTIME_TABLE_SQL_FORMAT;
        public const string TIME = "@Day";
        public const string FIND_DATE_FORMAT = "yyyy/MM/dd";
        public static readonly string DEFAULT_PARTIAL_DATA_PATH = App.StringTable.CachedText3();
        public const string DB_PRESSURE_GAUGE_COUNT = "1";
        public const string DB_PRESSURE_GAUGE_COUNT1 = "2";
        public const string DB_PRESSURE_GAUGE_COUNT2 = "3";
        public const string DB_PRESSURE_GAUGE_COUNT3 = "4";
        public const string DEFAULT_PARTIAL_DATABASE_PATH = ".";
        public const string FILETIME_FORMAT = "yyyyMMdd";
        public const string FILETIME_TEST_FORMAT = "_";
        public const string OFFICE_EXCEL_SAVE_FILTER = "Excel files (*.xls)|*.xls";
        public const string CVS_SAVE_FILTER = "CSV files (*.csv)|*.csv";
        public const string DEFAULT_NEW_EXCEL_FILE_NAME = "DataLog.xls";
        public const string DEFAULT_CSV_FILE_NAME = "DataLog.csv";
        public const string XLS_FORMAT = "xls";
        public const string CVS_FORMAT = "csv";
        public const string CULTURE_FORMAT = "en-US";
        /// <summary>
        /// A1 to G1 spans seven columns, one for each column the queries select.
        /// </summary>
        public const string OFFICE_EXCEL_SAVE_RANGE1 = "A1";
        public const string OFFICE_EXCEL_SAVE_RANGE2 = "G1";
        public const string OFFICE_EXCEL_SAVE_RANGE3 = "A2";
        public const string OFFICE_EXCEL_SAVE_RANGE4 = "G2";
        public const string OFFICE_EXCEL_SAVE_RANGE5 = "A3";
        public const string OFFICE_EXCEL_SAVE_RANGE6 = "G3";
        public const string DEFAULT_EXCEL_SAVE_DATA = "0";
        /// <summary>
        /// A .NET custom numeric format with one decimal place: 12.34 is written as 12.3.
        /// </summary>
        public const string POWER_SAVE_FORMAT = "0.0";
        public const string CSV_FORMAT_TIME_SEPARATE = ",";
        public const string CSV_FORMAT_HEAD_SEPARATE = ",";
        public const string CSV_FORMAT_HEAD_SEPARATE_LAST = ",";
        public const string CSV_FORMAT_SEPARATE = ",";

        //字型: 英文 / 其他語言 (fonts: English / the other languages)
        public static string MaterialFont() { return "Times New Roman"; }
        public static string ChineseFont() { return "PMingliU"; }

        //標題後綴與按鈕文字 (caption suffix, message joint and the query button)
        public static string DBLogHostNameStr() { return ":"; }
        public static string DBLogSavedStr() { return " "; }
        public static string DBLoglgTotalStr() { return "Query"; }
    }
}
