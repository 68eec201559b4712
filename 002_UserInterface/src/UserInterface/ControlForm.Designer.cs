namespace UserInterface
{
    partial class ControlForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置,則為 true,否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlForm));
            this.STARTGroup = new System.Windows.Forms.GroupBox();
            this.btnStartShutdownWindow = new System.Windows.Forms.Button();
            this.btnStartRestart = new System.Windows.Forms.Button();
            this.btnStartShutdown = new System.Windows.Forms.Button();
            this.SHUTDOWNGroup = new System.Windows.Forms.GroupBox();
            this.UPSSwitch = new System.Windows.Forms.CheckBox();
            this.SystemSwitch = new System.Windows.Forms.CheckBox();
            this.lblSetTime = new System.Windows.Forms.Label();
            this.txtSetTime = new System.Windows.Forms.TextBox();
            this.lblMinute = new System.Windows.Forms.Label();
            this.lblSetWindowTime = new System.Windows.Forms.Label();
            this.txtSetWindowTime = new System.Windows.Forms.TextBox();
            this.btnShutdownCancel = new System.Windows.Forms.Button();
            this.lblMinuteWindow = new System.Windows.Forms.Label();
            this.btnShutdownStart = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MachineSelect = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeCountTimer = new System.Windows.Forms.Timer(this.components);
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.STARTGroup.SuspendLayout();
            this.SHUTDOWNGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // STARTGroup
            // 
            this.STARTGroup.Controls.Add(this.btnStartShutdownWindow);
            this.STARTGroup.Controls.Add(this.btnStartRestart);
            this.STARTGroup.Controls.Add(this.btnStartShutdown);
            this.STARTGroup.Location = new System.Drawing.Point(8, 35);
            this.STARTGroup.Name = "STARTGroup";
            this.STARTGroup.Size = new System.Drawing.Size(191, 149);
            this.STARTGroup.TabIndex = 6;
            this.STARTGroup.TabStop = false;
            this.STARTGroup.Text = "START";
            // 
            // btnStartShutdownWindow
            // 
            this.btnStartShutdownWindow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartShutdownWindow.Location = new System.Drawing.Point(13, 25);
            this.btnStartShutdownWindow.Name = "btnStartShutdownWindow";
            this.btnStartShutdownWindow.Size = new System.Drawing.Size(165, 25);
            this.btnStartShutdownWindow.TabIndex = 6;
            this.btnStartShutdownWindow.Text = "支援系統關機窗口";
            this.btnStartShutdownWindow.UseVisualStyleBackColor = true;
            this.btnStartShutdownWindow.Click += new System.EventHandler(this.btnStartShutdownWindow_Click);
            // 
            // btnStartRestart
            // 
            this.btnStartRestart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartRestart.Location = new System.Drawing.Point(13, 71);
            this.btnStartRestart.Name = "btnStartRestart";
            this.btnStartRestart.Size = new System.Drawing.Size(165, 25);
            this.btnStartRestart.TabIndex = 7;
            this.btnStartRestart.Text = "系統及電池重新啟動";
            this.btnStartRestart.UseVisualStyleBackColor = true;
            this.btnStartRestart.Click += new System.EventHandler(this.btnStartRestart_Click);
            // 
            // btnStartShutdown
            // 
            this.btnStartShutdown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartShutdown.Location = new System.Drawing.Point(13, 117);
            this.btnStartShutdown.Name = "btnStartShutdown";
            this.btnStartShutdown.Size = new System.Drawing.Size(165, 25);
            this.btnStartShutdown.TabIndex = 8;
            this.btnStartShutdown.Text = "系統及電池關機";
            this.btnStartShutdown.UseVisualStyleBackColor = true;
            this.btnStartShutdown.Click += new System.EventHandler(this.btnStartShutdown_Click);
            // 
            // SHUTDOWNGroup
            // 
            this.SHUTDOWNGroup.Controls.Add(this.UPSSwitch);
            this.SHUTDOWNGroup.Controls.Add(this.SystemSwitch);
            this.SHUTDOWNGroup.Controls.Add(this.lblSetTime);
            this.SHUTDOWNGroup.Controls.Add(this.txtSetTime);
            this.SHUTDOWNGroup.Controls.Add(this.lblMinute);
            this.SHUTDOWNGroup.Controls.Add(this.lblSetWindowTime);
            this.SHUTDOWNGroup.Controls.Add(this.txtSetWindowTime);
            this.SHUTDOWNGroup.Controls.Add(this.btnShutdownCancel);
            this.SHUTDOWNGroup.Controls.Add(this.lblMinuteWindow);
            this.SHUTDOWNGroup.Controls.Add(this.btnShutdownStart);
            this.SHUTDOWNGroup.Location = new System.Drawing.Point(212, 35);
            this.SHUTDOWNGroup.Name = "SHUTDOWNGroup";
            this.SHUTDOWNGroup.Size = new System.Drawing.Size(405, 149);
            this.SHUTDOWNGroup.TabIndex = 13;
            this.SHUTDOWNGroup.TabStop = false;
            this.SHUTDOWNGroup.Text = "SHUTDOWN";
            // 
            // UPSSwitch
            // 
            this.UPSSwitch.AutoSize = true;
            this.UPSSwitch.Location = new System.Drawing.Point(25, 30);
            this.UPSSwitch.Name = "UPSSwitch";
            this.UPSSwitch.Size = new System.Drawing.Size(15, 14);
            this.UPSSwitch.TabIndex = 166;
            this.UPSSwitch.UseVisualStyleBackColor = true;
            // 
            // SystemSwitch
            // 
            this.SystemSwitch.AutoSize = true;
            this.SystemSwitch.Location = new System.Drawing.Point(25, 76);
            this.SystemSwitch.Name = "SystemSwitch";
            this.SystemSwitch.Size = new System.Drawing.Size(15, 14);
            this.SystemSwitch.TabIndex = 165;
            this.SystemSwitch.UseVisualStyleBackColor = true;
            // 
            // lblSetTime
            // 
            this.lblSetTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSetTime.Location = new System.Drawing.Point(46, 17);
            this.lblSetTime.Name = "lblSetTime";
            this.lblSetTime.Size = new System.Drawing.Size(177, 40);
            this.lblSetTime.TabIndex = 162;
            this.lblSetTime.Text = "系統關機倒數等候秒數";
            this.lblSetTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSetTime
            // 
            this.txtSetTime.Location = new System.Drawing.Point(229, 26);
            this.txtSetTime.MaxLength = 2;
            this.txtSetTime.Name = "txtSetTime";
            this.txtSetTime.Size = new System.Drawing.Size(70, 22);
            this.txtSetTime.TabIndex = 163;
            this.txtSetTime.Text = "10";
            this.txtSetTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberInputPress);
            // 
            // lblMinute
            // 
            this.lblMinute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMinute.Location = new System.Drawing.Point(307, 24);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(72, 27);
            this.lblMinute.TabIndex = 164;
            this.lblMinute.Text = "分 0 秒";
            this.lblMinute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSetWindowTime
            // 
            this.lblSetWindowTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSetWindowTime.Location = new System.Drawing.Point(46, 63);
            this.lblSetWindowTime.Name = "lblSetWindowTime";
            this.lblSetWindowTime.Size = new System.Drawing.Size(177, 40);
            this.lblSetWindowTime.TabIndex = 159;
            this.lblSetWindowTime.Text = "電池關機倒數等候秒數";
            this.lblSetWindowTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSetWindowTime
            // 
            this.txtSetWindowTime.Location = new System.Drawing.Point(229, 72);
            this.txtSetWindowTime.MaxLength = 2;
            this.txtSetWindowTime.Name = "txtSetWindowTime";
            this.txtSetWindowTime.Size = new System.Drawing.Size(70, 22);
            this.txtSetWindowTime.TabIndex = 160;
            this.txtSetWindowTime.Text = "0";
            this.txtSetWindowTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberInputPress);
            // 
            // btnShutdownCancel
            // 
            this.btnShutdownCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnShutdownCancel.Location = new System.Drawing.Point(214, 117);
            this.btnShutdownCancel.Name = "btnShutdownCancel";
            this.btnShutdownCancel.Size = new System.Drawing.Size(165, 25);
            this.btnShutdownCancel.TabIndex = 11;
            this.btnShutdownCancel.Text = "強制停止停電關機命令";
            this.btnShutdownCancel.UseVisualStyleBackColor = true;
            this.btnShutdownCancel.Click += new System.EventHandler(this.btnShutdownCancel_Click);
            // 
            // lblMinuteWindow
            // 
            this.lblMinuteWindow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMinuteWindow.Location = new System.Drawing.Point(307, 70);
            this.lblMinuteWindow.Name = "lblMinuteWindow";
            this.lblMinuteWindow.Size = new System.Drawing.Size(72, 27);
            this.lblMinuteWindow.TabIndex = 161;
            this.lblMinuteWindow.Text = "分 0 秒";
            this.lblMinuteWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShutdownStart
            // 
            this.btnShutdownStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnShutdownStart.Location = new System.Drawing.Point(14, 117);
            this.btnShutdownStart.Name = "btnShutdownStart";
            this.btnShutdownStart.Size = new System.Drawing.Size(165, 25);
            this.btnShutdownStart.TabIndex = 9;
            this.btnShutdownStart.Text = "執行系統及UPS停電關機";
            this.btnShutdownStart.UseVisualStyleBackColor = true;
            this.btnShutdownStart.Click += new System.EventHandler(this.btnShutdownStart_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // MachineSelect
            // 
            this.MachineSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MachineSelect.FormattingEnabled = true;
            this.MachineSelect.Location = new System.Drawing.Point(135, 7);
            this.MachineSelect.Name = "MachineSelect";
            this.MachineSelect.Size = new System.Drawing.Size(111, 20);
            this.MachineSelect.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(15, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 23);
            this.label1.TabIndex = 15;
            this.label1.Text = "請選取分機主機：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimeCountTimer
            // 
            this.TimeCountTimer.Interval = 1000;
            this.TimeCountTimer.Tick += new System.EventHandler(this.TimeCount);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshDataTimer);
            // 
            // ControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(638, 195);
            this.Controls.Add(this.MachineSelect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SHUTDOWNGroup);
            this.Controls.Add(this.STARTGroup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ControlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "停電控制";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ControlForm_FormClosed);
            this.Load += new System.EventHandler(this.ControlForm_Load);
            this.STARTGroup.ResumeLayout(false);
            this.SHUTDOWNGroup.ResumeLayout(false);
            this.SHUTDOWNGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox STARTGroup;
        private System.Windows.Forms.Button btnStartShutdownWindow;
        private System.Windows.Forms.Button btnStartRestart;
        private System.Windows.Forms.Button btnStartShutdown;
        private System.Windows.Forms.GroupBox SHUTDOWNGroup;
        private System.Windows.Forms.Button btnShutdownCancel;
        private System.Windows.Forms.Button btnShutdownStart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox MachineSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSetTime;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.TextBox txtSetTime;
        private System.Windows.Forms.Label lblSetWindowTime;
        private System.Windows.Forms.TextBox txtSetWindowTime;
        private System.Windows.Forms.Label lblMinuteWindow;
        private System.Windows.Forms.Timer TimeCountTimer;
        private System.Windows.Forms.Timer RefreshTimer;
        private System.Windows.Forms.CheckBox SystemSwitch;
        private System.Windows.Forms.CheckBox UPSSwitch;



    }
}
