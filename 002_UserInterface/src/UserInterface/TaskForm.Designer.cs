namespace UserInterface
{
    partial class TaskForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelUps;
        private System.Windows.Forms.ComboBox comboBoxUps;
        private System.Windows.Forms.Label labelRepeat;
        private System.Windows.Forms.ComboBox comboBoxRepeat;
        private System.Windows.Forms.Label labelKind;
        private System.Windows.Forms.ComboBox comboBoxKind;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelCapacity;
        private System.Windows.Forms.TextBox textBoxCapacity;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskForm));
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelUps = new System.Windows.Forms.Label();
            this.comboBoxUps = new System.Windows.Forms.ComboBox();
            this.labelRepeat = new System.Windows.Forms.Label();
            this.comboBoxRepeat = new System.Windows.Forms.ComboBox();
            this.labelKind = new System.Windows.Forms.Label();
            this.comboBoxKind = new System.Windows.Forms.ComboBox();
            this.labelStart = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelCapacity = new System.Windows.Forms.Label();
            this.textBoxCapacity = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(100, 12);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(118, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(154, 19);
            this.textBoxName.TabIndex = 1;
            // 
            // labelUps
            // 
            this.labelUps.Location = new System.Drawing.Point(12, 42);
            this.labelUps.Name = "labelUps";
            this.labelUps.Size = new System.Drawing.Size(100, 12);
            this.labelUps.TabIndex = 2;
            this.labelUps.Text = "UPS";
            // 
            // comboBoxUps
            // 
            this.comboBoxUps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUps.Location = new System.Drawing.Point(118, 39);
            this.comboBoxUps.Name = "comboBoxUps";
            this.comboBoxUps.Size = new System.Drawing.Size(154, 20);
            this.comboBoxUps.TabIndex = 3;
            // 
            // labelRepeat
            // 
            this.labelRepeat.Location = new System.Drawing.Point(12, 69);
            this.labelRepeat.Name = "labelRepeat";
            this.labelRepeat.Size = new System.Drawing.Size(100, 12);
            this.labelRepeat.TabIndex = 4;
            this.labelRepeat.Text = "Repeat";
            // 
            // comboBoxRepeat
            // 
            this.comboBoxRepeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepeat.Location = new System.Drawing.Point(118, 66);
            this.comboBoxRepeat.Name = "comboBoxRepeat";
            this.comboBoxRepeat.Size = new System.Drawing.Size(154, 20);
            this.comboBoxRepeat.TabIndex = 5;
            // 
            // labelKind
            // 
            this.labelKind.Location = new System.Drawing.Point(12, 96);
            this.labelKind.Name = "labelKind";
            this.labelKind.Size = new System.Drawing.Size(100, 12);
            this.labelKind.TabIndex = 6;
            this.labelKind.Text = "Task";
            // 
            // comboBoxKind
            // 
            this.comboBoxKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKind.Items.AddRange(new object[] {
            "Battery test",
            "UPS off",
            "UPS off and on"});
            this.comboBoxKind.Location = new System.Drawing.Point(118, 93);
            this.comboBoxKind.Name = "comboBoxKind";
            this.comboBoxKind.Size = new System.Drawing.Size(154, 20);
            this.comboBoxKind.TabIndex = 7;
            this.comboBoxKind.SelectedIndexChanged += new System.EventHandler(this.comboBoxKind_SelectedIndexChanged);
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(12, 123);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(100, 12);
            this.labelStart.TabIndex = 8;
            this.labelStart.Text = "Start";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new System.Drawing.Point(118, 120);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(154, 19);
            this.dateTimePickerStart.TabIndex = 9;
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new System.Drawing.Point(12, 150);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(100, 12);
            this.labelEnd.TabIndex = 10;
            this.labelEnd.Text = "End";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dateTimePickerEnd.Enabled = false;
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(118, 147);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(154, 19);
            this.dateTimePickerEnd.TabIndex = 11;
            // 
            // labelCapacity
            // 
            this.labelCapacity.Location = new System.Drawing.Point(12, 177);
            this.labelCapacity.Name = "labelCapacity";
            this.labelCapacity.Size = new System.Drawing.Size(100, 12);
            this.labelCapacity.TabIndex = 12;
            this.labelCapacity.Text = "Capacity";
            // 
            // textBoxCapacity
            // 
            this.textBoxCapacity.Location = new System.Drawing.Point(118, 174);
            this.textBoxCapacity.Name = "textBoxCapacity";
            this.textBoxCapacity.Size = new System.Drawing.Size(50, 19);
            this.textBoxCapacity.TabIndex = 13;
            this.textBoxCapacity.Text = "0";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(116, 204);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(197, 204);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TaskForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 239);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxCapacity);
            this.Controls.Add(this.labelCapacity);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.comboBoxKind);
            this.Controls.Add(this.labelKind);
            this.Controls.Add(this.comboBoxRepeat);
            this.Controls.Add(this.labelRepeat);
            this.Controls.Add(this.comboBoxUps);
            this.Controls.Add(this.labelUps);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Task";
            this.Load += new System.EventHandler(this.TaskForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
