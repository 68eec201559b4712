using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace UserInterface
{
    //解除フォーム
    public class LogoutForm : Form
    {
        private Label labelMessage;

        private Button buttonCommit;

        private IContainer components = null;

        private NetClient netClient;

        //コンストラクタ
        public LogoutForm()
        {
            InitializeComponent();
        }

        //メイン画面のクライアントswitcherを呼び出し
        public void UseNet(object netswitcher)
        {
            netClient = (NetClient)netswitcher;
        }

        //権限　解除ボタン
        private void ButtonCommit_Click(object sender, EventArgs e)
        {
            Form1.AdministratorRights = false;
            AddActivateLog();
            this.Close();
        }
        
        //解除アクティベーションログ追加
        private static void AddActivateLog()
        {
            using (OleDbConnection oleDbConnection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                OleDbCommand oleDbCommand = new OleDbCommand("Insert Into activateLog(dateTime,processNumber)values(@date,@processNumber)", oleDbConnection);
                oleDbCommand.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                oleDbCommand.Parameters.AddWithValue("@processNumber", 3);
                oleDbConnection.Open();
                oleDbCommand.ExecuteNonQuery();
                oleDbConnection.Close();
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
            
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LogoutForm));
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonCommit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(60, 9);
            this.labelMessage.Name = "label_0";
            this.labelMessage.Size = new System.Drawing.Size(164, 12);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "ログアウトしますか？";
            this.buttonCommit.Location = new System.Drawing.Point(105, 28);
            this.buttonCommit.Name = "button_Commit";
            this.buttonCommit.Size = new System.Drawing.Size(75, 23);
            this.buttonCommit.TabIndex = 1;
            this.buttonCommit.Text = "解除する";
            this.buttonCommit.UseVisualStyleBackColor = true;
            this.buttonCommit.Click += new System.EventHandler(this.ButtonCommit_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(284, 61);
            base.Controls.Add(this.buttonCommit);
            base.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogoutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "解除する";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
