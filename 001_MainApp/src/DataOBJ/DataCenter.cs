/*
 * Base class for record objects that each hold one OleDb connection, built from
 * AccessDataConnection.ConnectionString, and one numbered table. The Index constructor opens the
 * connection and looks the table up in the schema. If the table is missing, it creates it with one
 * of four per-index statements, and then it stores the index. Close must be called to release the
 * connection, which stays open after initialization.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO.Ports;

namespace DataOBJ
{
    /// <summary>
    /// DataCenter抽象類別
    /// </summary>
    /// 
    public abstract class DataCenter
    {
        //建構子
        public DataCenter()
        {}

        //建構子
        //實作IndexNum屬性初始化
        //實作一個初始化資料庫函式，判斷是否存在存要求的資料庫，沒有的話則會自行建立一個
        public DataCenter(int Index)
        { 
            InitDataBase(Index);
        }

        //關閉資料連結
        public void Close()
        { 
            conn.Close();
        }

        //進行資料庫初始化，檢查並建立Table
        protected void InitDataBase(int Index)
        {
            MyTableName = App.StringTable.CachedText147() + Index.ToString();
            bool exists = false;
            conn.Open();
            // The fourth restriction of the Tables schema is the table type, so only tables of the
            // type named in the string table are listed.
            DataTable schemaTable = conn.GetOleDbSchemaTable(
                System.Data.OleDb.OleDbSchemaGuid.Tables,
                new Object[] { null, null, null, App.StringTable.CachedText148() });

            foreach (DataRow r in schemaTable.Rows)
            {
                // The name test uses string ==, which is ordinal and case-sensitive.
                if (MyTableName == r[App.StringTable.CachedText149()].ToString())
                {
                    exists = true; break;
                }
            }
            if (exists == false)
            {
                OleDbCommand cmd = new OleDbCommand();
                // Only 0 to 3 have a create statement. Any other index leaves cmd without text or
                // connection, and ExecuteNonQuery then throws InvalidOperationException.
                switch (Index)
                {
                    case 0:
                        cmd = new OleDbCommand(App.StringTable.CachedText150(), conn);
                        break;
                    case 1:
                        cmd = new OleDbCommand(App.StringTable.CachedText151(), conn);
                        break;
                    case 2:
                        cmd = new OleDbCommand(App.StringTable.CachedText152(), conn);
                        break;
                    case 3:
                        cmd = new OleDbCommand(App.StringTable.CachedText153(), conn);
                        break;
                }
                cmd.ExecuteNonQuery();
            }
            // Set only after the table check succeeds, so an exception above leaves IndexNum at 0.
            this.IndexNum = Index;
        }

        //資料索引記數用
        protected int M_IndexNum = 0;
        //IndexNum屬性
        public int IndexNum 
        {
            get { return M_IndexNum; }
            set { M_IndexNum = value; }
        }

        //資料表名稱
        protected string MyTableName;
        //建立OleDbConnection連結
        protected OleDbConnection conn = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);

        //抽象方法，將狀態資料放入資料庫
        public abstract void AddToBank();

        //抽象方法，將事件紀錄資料放入資料庫
        public abstract void AddEventToBank(string MachineName, int Index);
        //抽象方法，將異常紀錄資料放入資料庫
        public abstract void AddEventToBank(string MachineName, int Index, string ErrorCode);

        //抽象方法，將透過訊號線(Serial Port)接收到的資料，轉換到資料庫中
        public abstract void ReceiveToData(string Receive, string Protocol);
    }
}
