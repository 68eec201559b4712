using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UserInterface
{
    //ネットワーク設定用新規Form
    public class Form0 : Form
    {
        private NetClient netClient;
        private RadioButton radioButtonDhcp;
        private RadioButton radioButtonManual;
        private Label labelIpAddress;
        private TextBox textBoxAddress;
        private Button buttonCommit;
        private IContainer components = null;
        
        //コンストラクタ
        public Form0()
        {
            InitializeComponent();
        }

        //TextBoxのEnable設定
        private void RadioButtonManual_CheckedChanged(object sender, EventArgs eventArgs)
        {
            if (radioButtonManual.Checked)
            {
                textBoxAddress.Enabled = true;
            }
            else
            {
                textBoxAddress.Enabled = false;
            }
        }

        //メイン画面のクライアントswitcherを呼び出し
        public void UseNet(object netswitcher)
        {
            netClient = (NetClient)netswitcher;
        }

        //サーバアドレスの設定を変更する
        private void ButtonCommit_Click(object sender, EventArgs eventArgs)
        {
            bool flg = true;
            string text = this.textBoxAddress.Text;
            string[] array = text.Split('.');
            if (array.Length != 4)
            {
                flg = false;
            }
            if (flg)
            {
                for (int i = 0; i < 4; i++)
                {
                    short octet;
                    if (!short.TryParse(array[i], out octet) || octet < 0 || octet > 255)
                    {
                        flg = false;
                        break;
                    }
                }
            }

            if (this.radioButtonManual.Checked)
            {
                if (flg)
                {
                    string fileName = System.Windows.Forms.Application.StartupPath + App.StringTable.CachedText3();
                    string[] text2 = new string[15];
                    text2 = Encryption.AES.DecryptStringArray(System.IO.File.ReadAllLines(fileName));
                    text2[0] = this.textBoxAddress.Text;
                    System.IO.File.WriteAllLines(fileName, Encryption.AES.EncryptStringArray(text2));
                    string message = App.StringTable.CachedText35();
                    this.netClient.ClientSendCommand(message);
                }
                else
                {
                    textBoxAddress.Text = string.Empty;
                }
            }
            else
            {
                this.netClient.ClientSendCommand("ChgDhcp");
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
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Form0));
            this.radioButtonDhcp = new System.Windows.Forms.RadioButton();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.labelIpAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.buttonCommit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.radioButtonDhcp.Checked = true;
            this.radioButtonDhcp.Location = new System.Drawing.Point(36, 32);
            this.radioButtonDhcp.Name = "radioButton_Dhcp";
            this.radioButtonDhcp.Size = new System.Drawing.Size(134, 24);
            this.radioButtonDhcp.TabIndex = 0;
            this.radioButtonDhcp.TabStop = true;
            this.radioButtonDhcp.Text = "DHCPを使用(推奨)";
            this.radioButtonDhcp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonDhcp.UseVisualStyleBackColor = true;
            this.radioButtonManual.Location = new System.Drawing.Point(36, 62);
            this.radioButtonManual.Name = "radioButton_ManualSetting";
            this.radioButtonManual.Size = new System.Drawing.Size(155, 24);
            this.radioButtonManual.TabIndex = 1;
            this.radioButtonManual.Text = "アドレスを手動で設定";
            this.radioButtonManual.UseVisualStyleBackColor = true;
            this.radioButtonManual.CheckedChanged += new System.EventHandler(RadioButtonManual_CheckedChanged);
            this.labelIpAddress.Location = new System.Drawing.Point(55, 89);
            this.labelIpAddress.Name = "label_0";
            this.labelIpAddress.Size = new System.Drawing.Size(43, 23);
            this.labelIpAddress.TabIndex = 2;
            this.labelIpAddress.Text = "IP : ";
            this.labelIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBoxAddress.Enabled = false;
            this.textBoxAddress.Location = new System.Drawing.Point(91, 89);
            this.textBoxAddress.Name = "textBox";
            this.textBoxAddress.Size = new System.Drawing.Size(100, 22);
            this.textBoxAddress.TabIndex = 3;
            this.buttonCommit.Location = new System.Drawing.Point(240, 33);
            this.buttonCommit.Name = "button_Commit";
            this.buttonCommit.Size = new System.Drawing.Size(75, 23);
            this.buttonCommit.TabIndex = 4;
            this.buttonCommit.Text = "設定";
            this.buttonCommit.UseVisualStyleBackColor = true;
            this.buttonCommit.Click += new System.EventHandler(ButtonCommit_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(327, 147);
            base.Controls.Add(this.buttonCommit);
            base.Controls.Add(this.textBoxAddress);
            base.Controls.Add(this.labelIpAddress);
            base.Controls.Add(this.radioButtonManual);
            base.Controls.Add(this.radioButtonDhcp);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "Form0";
            this.Text = "Form0";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
