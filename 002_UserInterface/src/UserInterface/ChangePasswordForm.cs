using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace UserInterface
{
    //パスワード変更フォーム
    public partial class ChangePasswordForm : Form
    {
        //コンストラクタ
        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        //メイン画面のクライアントswitcherを呼び出し
        public void UseNet(object netswitcher)
        {
        }

        //変更ボタン
        private void ButtonCommit_Click(object sender, EventArgs e)
        {
            if (!CheckPassword())
            {
                MessageBox.Show("現在のパスワードが違います。再入力してください。", "失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBoxCurrent.Text = string.Empty;
                textBoxCurrent.Focus();
                return;
            }
            if (textBoxNew.Text.Length == 0 || textBoxNew.Text != textBoxConfirm.Text)
            {
                MessageBox.Show("新しいパスワードが一致しません。再入力してください。", "失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBoxNew.Text = textBoxConfirm.Text = string.Empty;
                textBoxNew.Focus();
                return;
            }
            using (OleDbConnection oleDbConnection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                OleDbCommand oleDbCommand = new OleDbCommand("Update password Set pass = @pass", oleDbConnection);
                oleDbCommand.Parameters.AddWithValue("@pass", Encryption.AES.Encrypt(textBoxNew.Text));
                oleDbConnection.Open();
                oleDbCommand.ExecuteNonQuery();
            }
            MessageBox.Show("パスワードを変更しました。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        //現在のパスワードチェック（LoginFormと同じ照合）
        private bool CheckPassword()
        {
            using (OleDbConnection oleDbConnection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                OleDbCommand oleDbCommand = new OleDbCommand("Select * from password", oleDbConnection);
                oleDbConnection.Open();
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                string pass = oleDbDataReader["pass"].ToString();
                oleDbDataReader.Close();
                return string.Equals(pass, Encryption.AES.Encrypt(textBoxCurrent.Text));
            }
        }
    }
}
