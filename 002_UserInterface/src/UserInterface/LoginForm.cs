using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace UserInterface
{
    public class LoginForm : Form
    {
        private sealed class LoginAttempt
        {
            public string Password { get; set; }

            public int FailedAttempts { get; set; }

            public DateTime LastAttempt { get; set; }
        }

        private Label labelPrompt;

        private TextBox textBoxPassword;

        private Button buttonCommit;

        private IContainer components = null;

        private NetClient netClient;

        private bool lockedOut;

        //コンストラクタ
        public LoginForm()
        {
            InitializeComponent();
        }

        //メイン画面のクライアントswitcherを呼び出し
        public void UseNet(object netswitcher)
        {
            netClient = (NetClient)netswitcher;
        }

        //パスワードチェック用ボタン
        private void ButtonCommit_Click(object sender, EventArgs eventArgs)
        {
            lockedOut = false;
            if (CheckPassword())
            {
                Form1.AdministratorRights = true;
                MessageBox.Show("管理者と認証されました。\r\n後ほど管理者画面から認証解除を\r\nしてください。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else if (!lockedOut)
            {
                MessageBox.Show("パスワードが違います。再入力してください。", "失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBoxPassword.Text = string.Empty;
                textBoxPassword.Focus();
            }
        }

        //パスワードチェック
        private bool CheckPassword()
        {
            bool result;
            using (OleDbConnection oleDbConnection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                OleDbCommand oleDbCommand = new OleDbCommand("Select * from password", oleDbConnection);
                oleDbConnection.Open();
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                LoginAttempt attempt = new LoginAttempt();
                attempt.Password = oleDbDataReader["pass"].ToString();
                attempt.FailedAttempts = int.Parse(oleDbDataReader["failureRock"].ToString());
                attempt.LastAttempt = DateTime.Parse(oleDbDataReader["failureTime"].ToString());
                oleDbDataReader.Close();
                if (attempt.FailedAttempts < 5 || DateTime.Now.Subtract(attempt.LastAttempt).TotalMinutes > 3)
                {
                    if (string.Equals(attempt.Password, Encryption.AES.Encrypt(this.textBoxPassword.Text)))
                    {
                        oleDbCommand = new OleDbCommand("Update password Set failureRock = 0,failureTime = @failureTime", oleDbConnection);
                        oleDbCommand.Parameters.AddWithValue("@failureTime", DateTime.Now.ToString());
                        oleDbCommand.ExecuteNonQuery();
                        AddActivateLog(0);
                        result = true;
                    }
                    else
                    {
                        oleDbCommand = new OleDbCommand("Update password Set failureRock = @failureRock,failureTime = @failureTime", oleDbConnection);
                        oleDbCommand.Parameters.AddWithValue("@failureRock", attempt.FailedAttempts + 1);
                        oleDbCommand.Parameters.AddWithValue("@failureTime", DateTime.Now.ToString());
                        oleDbCommand.ExecuteNonQuery();
                        AddActivateLog(1);
                        result = false;
                    }
                }
                else
                {
                    AddActivateLog(4);
                    lockedOut = true;
                    MessageBox.Show("パスワード入力に失敗しすぎました。暫くお待ち下さい。", "失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    result = false;
                }
            }
            return result;
        }

        //アクティベーションログ生成
        private void AddActivateLog(int num)
        {
            using (OleDbConnection oleDbConnection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                OleDbCommand oleDbCommand = new OleDbCommand("Insert Into activateLog(dateTime,processNumber)values(@date,@processNumber)", oleDbConnection);
                oleDbCommand.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                oleDbCommand.Parameters.AddWithValue("@processNumber", num);
                oleDbConnection.Open();
                oleDbCommand.ExecuteNonQuery();
            }
        }

        //IContainerオブジェクトをClose
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //UI
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.labelPrompt = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonCommit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.labelPrompt.AutoSize = true;
            this.labelPrompt.Location = new System.Drawing.Point(23, 24);
            this.labelPrompt.Name = "label_0";
            this.labelPrompt.Size = new System.Drawing.Size(51, 12);
            this.labelPrompt.TabIndex = 0;
            this.labelPrompt.Text = "以下入力";
            this.textBoxPassword.Location = new System.Drawing.Point(80, 19);
            this.textBoxPassword.Name = "textBox";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(100, 22);
            this.textBoxPassword.TabIndex = 1;
            this.buttonCommit.Location = new System.Drawing.Point(186, 19);
            this.buttonCommit.Name = "button_Commit";
            this.buttonCommit.Size = new System.Drawing.Size(75, 23);
            this.buttonCommit.TabIndex = 2;
            this.buttonCommit.Text = "OK";
            this.buttonCommit.UseVisualStyleBackColor = true;
            this.buttonCommit.Click += new System.EventHandler(ButtonCommit_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(284, 61);
            base.Controls.Add(this.buttonCommit);
            base.Controls.Add(this.textBoxPassword);
            base.Controls.Add(this.labelPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OK";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }

}
