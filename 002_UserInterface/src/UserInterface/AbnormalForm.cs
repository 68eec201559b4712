using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UserInterface
{
    public class AbnormalForm : Form
    {
        private Label label0;
        private Label label1;
        private Label label2;
        private Label label3;
        private Timer timer;
        private Label label4;
        private IContainer components = null;
        private string[] messages = new string[5];
        private string[] displayedMessages = new string[5] { String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };

        //コンスタラクタ
        public AbnormalForm()
        {
            InitializeComponent();
            label0.BackColor = Color.White;
            label1.BackColor = Color.White;
            label2.BackColor = Color.White;
            label3.BackColor = Color.White;
            label4.BackColor = Color.White;
            messages[0] = Form1.words[70] ?? String.Empty;
            messages[1] = Form1.words[72] ?? String.Empty;
            messages[2] = Form1.words[82] ?? String.Empty;
            messages[3] = Form1.words[105] ?? String.Empty;
            messages[4] = Form1.words[292] ?? String.Empty;
            this.label0.ForeColor = Color.Red;
            this.label1.ForeColor = Color.Red;
            this.label2.ForeColor = Color.Red;
            this.label3.ForeColor = Color.Red;
            this.label4.ForeColor = Color.Red;
            this.timer.Enabled = true;
        }

        private void Timer_Tick(object sender, EventArgs eventArgs)
        {
            int num = 0;
            for (int i = 0; i <= 4; i++)
            {
                if (Form1.abnormalFlg[i])
                {
                    this.displayedMessages[num++] = this.messages[i];
                }
            }
            for (int i = num; i <= 4; i++)
            {
                this.displayedMessages[i] = String.Empty;
            }
            this.Height = num * 39 + 55;
            label0.Text = this.displayedMessages[0];
            label1.Text = this.displayedMessages[1];
            label2.Text = this.displayedMessages[2];
            label3.Text = this.displayedMessages[3];
            label4.Text = this.displayedMessages[4];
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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AbnormalForm));
            this.label0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)136);
            this.label0.ForeColor = System.Drawing.Color.Red;
            this.label0.Location = new System.Drawing.Point(12, 9);
            this.label0.Name = "label_0";
            this.label0.Size = new System.Drawing.Size(412, 23);
            this.label0.TabIndex = 3;
            this.label0.Text = "異常がありません。";
            this.label0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)136);
            this.label1.ForeColor = System.Drawing.Color.Coral;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label_1";
            this.label1.Size = new System.Drawing.Size(412, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "label2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)136);
            this.label2.ForeColor = System.Drawing.Color.Salmon;
            this.label2.Location = new System.Drawing.Point(12, 91);
            this.label2.Name = "label_2";
            this.label2.Size = new System.Drawing.Size(412, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "label3";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)136);
            this.label3.ForeColor = System.Drawing.Color.LightCoral;
            this.label3.Location = new System.Drawing.Point(12, 132);
            this.label3.Name = "label_3";
            this.label3.Size = new System.Drawing.Size(412, 23);
            this.label3.TabIndex = 6;
            this.label3.Text = "label4";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timer.Tick += new EventHandler(Timer_Tick);
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)136);
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(12, 173);
            this.label4.Name = "label_4";
            this.label4.Size = new System.Drawing.Size(412, 23);
            this.label4.TabIndex = 8;
            this.label4.Text = "label5";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(436, 238);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label0);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "AbnormalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "異常内容";
            this.TopMost = true;
            base.ResumeLayout(false);
        }
    }
}
