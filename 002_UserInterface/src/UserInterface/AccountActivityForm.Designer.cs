namespace UserInterface
{
    partial class AccountActivityForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountActivityForm));
            this.listViewActivity = new System.Windows.Forms.ListView();
            this.columnDateTime = new System.Windows.Forms.ColumnHeader();
            this.columnProcess = new System.Windows.Forms.ColumnHeader();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewActivity
            // 
            this.listViewActivity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDateTime,
            this.columnProcess});
            this.listViewActivity.FullRowSelect = true;
            this.listViewActivity.Location = new System.Drawing.Point(12, 12);
            this.listViewActivity.Name = "listViewActivity";
            this.listViewActivity.Size = new System.Drawing.Size(320, 200);
            this.listViewActivity.TabIndex = 0;
            this.listViewActivity.UseCompatibleStateImageBehavior = false;
            this.listViewActivity.View = System.Windows.Forms.View.Details;
            // 
            // columnDateTime
            // 
            this.columnDateTime.Text = "日時";
            this.columnDateTime.Width = 160;
            // 
            // columnProcess
            // 
            this.columnProcess.Text = "内容";
            this.columnProcess.Width = 130;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(257, 218);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // AccountActivityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 253);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.listViewActivity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountActivityForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "アクティベーションログ";
            this.Load += new System.EventHandler(this.AccountActivityForm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listViewActivity;
        private System.Windows.Forms.ColumnHeader columnDateTime;
        private System.Windows.Forms.ColumnHeader columnProcess;
        private System.Windows.Forms.Button buttonClose;
    }
}
