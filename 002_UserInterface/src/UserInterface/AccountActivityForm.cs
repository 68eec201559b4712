using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace UserInterface
{
    //アクティベーションログ一覧フォーム
    public partial class AccountActivityForm : Form
    {
        //コンストラクタ
        public AccountActivityForm()
        {
            InitializeComponent();
        }

        //メイン画面のクライアントswitcherを呼び出し
        public void UseNet(object netswitcher)
        {
        }

        //activateLogの全行を表示
        private void AccountActivityForm_Load(object sender, EventArgs e)
        {
            using (OleDbConnection oleDbConnection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                OleDbCommand oleDbCommand = new OleDbCommand("Select * from activateLog", oleDbConnection);
                oleDbConnection.Open();
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                while (oleDbDataReader.Read())
                {
                    ListViewItem item = new ListViewItem(oleDbDataReader["dateTime"].ToString());
                    item.SubItems.Add(ProcessName(Convert.ToInt32(oleDbDataReader["processNumber"])));
                    listViewActivity.Items.Add(item);
                }
                oleDbDataReader.Close();
            }
        }

        //processNumberの内容（LoginForm、LogoutFormが記録する番号）
        private static string ProcessName(int num)
        {
            switch (num)
            {
                case 0:
                    return "ログイン";
                case 1:
                    return "パスワード誤り";
                case 3:
                    return "ログアウト";
                case 4:
                    return "ロックアウト";
                default:
                    return num.ToString();
            }
        }

        //閉じるボタン
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
