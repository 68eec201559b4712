namespace UserInterface
{
    partial class ChangePasswordForm
    {
        private System.ComponentModel.IContainer components = null;

        //IContainerオブジェクトをClose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //UI
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePasswordForm));
            this.labelCurrent = new System.Windows.Forms.Label();
            this.textBoxCurrent = new System.Windows.Forms.TextBox();
            this.labelNew = new System.Windows.Forms.Label();
            this.textBoxNew = new System.Windows.Forms.TextBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.textBoxConfirm = new System.Windows.Forms.TextBox();
            this.buttonCommit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCurrent
            // 
            this.labelCurrent.AutoSize = true;
            this.labelCurrent.Location = new System.Drawing.Point(12, 15);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(101, 12);
            this.labelCurrent.TabIndex = 0;
            this.labelCurrent.Text = "現在のパスワード";
            // 
            // textBoxCurrent
            // 
            this.textBoxCurrent.Location = new System.Drawing.Point(150, 12);
            this.textBoxCurrent.Name = "textBoxCurrent";
            this.textBoxCurrent.PasswordChar = '*';
            this.textBoxCurrent.Size = new System.Drawing.Size(120, 19);
            this.textBoxCurrent.TabIndex = 1;
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(12, 43);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(101, 12);
            this.labelNew.TabIndex = 2;
            this.labelNew.Text = "新しいパスワード";
            // 
            // textBoxNew
            // 
            this.textBoxNew.Location = new System.Drawing.Point(150, 40);
            this.textBoxNew.Name = "textBoxNew";
            this.textBoxNew.PasswordChar = '*';
            this.textBoxNew.Size = new System.Drawing.Size(120, 19);
            this.textBoxNew.TabIndex = 3;
            // 
            // labelConfirm
            // 
            this.labelConfirm.AutoSize = true;
            this.labelConfirm.Location = new System.Drawing.Point(12, 71);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(131, 12);
            this.labelConfirm.TabIndex = 4;
            this.labelConfirm.Text = "新しいパスワード（確認）";
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.Location = new System.Drawing.Point(150, 68);
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.PasswordChar = '*';
            this.textBoxConfirm.Size = new System.Drawing.Size(120, 19);
            this.textBoxConfirm.TabIndex = 5;
            // 
            // buttonCommit
            // 
            this.buttonCommit.Location = new System.Drawing.Point(195, 96);
            this.buttonCommit.Name = "buttonCommit";
            this.buttonCommit.Size = new System.Drawing.Size(75, 23);
            this.buttonCommit.TabIndex = 6;
            this.buttonCommit.Text = "変更する";
            this.buttonCommit.UseVisualStyleBackColor = true;
            this.buttonCommit.Click += new System.EventHandler(this.ButtonCommit_Click);
            // 
            // ChangePasswordForm
            // 
            this.AcceptButton = this.buttonCommit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 131);
            this.Controls.Add(this.buttonCommit);
            this.Controls.Add(this.textBoxConfirm);
            this.Controls.Add(this.labelConfirm);
            this.Controls.Add(this.textBoxNew);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.textBoxCurrent);
            this.Controls.Add(this.labelCurrent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パスワード変更";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.TextBox textBoxCurrent;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.TextBox textBoxNew;
        private System.Windows.Forms.Label labelConfirm;
        private System.Windows.Forms.TextBox textBoxConfirm;
        private System.Windows.Forms.Button buttonCommit;
    }
}
