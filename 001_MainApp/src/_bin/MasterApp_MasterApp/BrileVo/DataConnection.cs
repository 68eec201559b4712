using System.Data.OleDb;
using System.Net.Sockets;

namespace DataConnection
{
    public static class AccessDataConnection
    {
        //Access資料庫連接字串
        public static string ConnectionString
        {
            get { return f_o_ConnectString_External; }
        }

        static readonly string f_o_ConnectString_External = App.StringTable.CachedText146();
    }
}
