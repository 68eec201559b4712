namespace UserInterface
{
    partial class OutletSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutletSettingForm));
            this.OutletView = new System.Windows.Forms.ListView();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // OutletView
            // 
            this.OutletView.FullRowSelect = true;
            this.OutletView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.OutletView.Location = new System.Drawing.Point(12, 12);
            this.OutletView.Name = "OutletView";
            this.OutletView.Size = new System.Drawing.Size(510, 110);
            this.OutletView.TabIndex = 0;
            this.OutletView.UseCompatibleStateImageBehavior = false;
            this.OutletView.View = System.Windows.Forms.View.Details;
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Interval = 1000;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshOutlets);
            // 
            // OutletSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 134);
            this.Controls.Add(this.OutletView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OutletSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlet";
            this.Load += new System.EventHandler(this.OutletSettingForm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView OutletView;
        private System.Windows.Forms.Timer RefreshTimer;
    }
}
