namespace UserInterface
{
    partial class DataLogForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogForm));
            this.getDataButton = new System.Windows.Forms.Button();
            this.comboBoxTable = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lastButton = new System.Windows.Forms.Button();
            this.firstButton = new System.Windows.Forms.Button();
            this.saveExcelButton = new System.Windows.Forms.Button();
            this.dataGridDatalog = new System.Windows.Forms.DataGridView();
            this.dateTimePickerFind = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.excelProgressBar = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDatalog)).BeginInit();
            this.SuspendLayout();
            // 
            // getDataButton
            // 
            this.getDataButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.getDataButton.Location = new System.Drawing.Point(515, 8);
            this.getDataButton.Name = "getDataButton";
            this.getDataButton.Size = new System.Drawing.Size(75, 23);
            this.getDataButton.TabIndex = 35;
            this.getDataButton.Text = "";
            this.getDataButton.UseVisualStyleBackColor = true;
            this.getDataButton.Click += new System.EventHandler(this.getDataButton_Click);
            // 
            // comboBoxTable
            // 
            this.comboBoxTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTable.FormattingEnabled = true;
            this.comboBoxTable.Location = new System.Drawing.Point(130, 10);
            this.comboBoxTable.Name = "comboBoxTable";
            this.comboBoxTable.Size = new System.Drawing.Size(126, 20);
            this.comboBoxTable.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 23);
            this.label3.TabIndex = 33;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lastButton
            // 
            this.lastButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lastButton.Location = new System.Drawing.Point(601, 44);
            this.lastButton.Name = "lastButton";
            this.lastButton.Size = new System.Drawing.Size(75, 23);
            this.lastButton.TabIndex = 32;
            this.lastButton.Text = "";
            this.lastButton.UseVisualStyleBackColor = true;
            this.lastButton.Click += new System.EventHandler(this.lastButton_Click);
            // 
            // firstButton
            // 
            this.firstButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.firstButton.Location = new System.Drawing.Point(524, 44);
            this.firstButton.Name = "firstButton";
            this.firstButton.Size = new System.Drawing.Size(75, 23);
            this.firstButton.TabIndex = 31;
            this.firstButton.Text = "";
            this.firstButton.UseVisualStyleBackColor = true;
            this.firstButton.Click += new System.EventHandler(this.firstButton_Click);
            // 
            // saveExcelButton
            // 
            this.saveExcelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.saveExcelButton.Location = new System.Drawing.Point(431, 44);
            this.saveExcelButton.Name = "saveExcelButton";
            this.saveExcelButton.Size = new System.Drawing.Size(90, 23);
            this.saveExcelButton.TabIndex = 29;
            this.saveExcelButton.Text = "";
            this.saveExcelButton.UseVisualStyleBackColor = true;
            this.saveExcelButton.Click += new System.EventHandler(this.saveExcelButton_Click);
            // 
            // dataGridDatalog
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(DataConnection.AccessDataConnection.ChineseFont(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridDatalog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridDatalog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(DataConnection.AccessDataConnection.ChineseFont(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridDatalog.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridDatalog.Location = new System.Drawing.Point(6, 85);
            this.dataGridDatalog.MultiSelect = false;
            this.dataGridDatalog.Name = "dataGridDatalog";
            this.dataGridDatalog.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(DataConnection.AccessDataConnection.ChineseFont(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridDatalog.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridDatalog.RowHeadersWidth = 51;
            this.dataGridDatalog.RowTemplate.Height = 24;
            this.dataGridDatalog.Size = new System.Drawing.Size(669, 401);
            this.dataGridDatalog.TabIndex = 3;
            this.dataGridDatalog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridDatalog_CellClick);
            // 
            // dateTimePickerFind
            // 
            this.dateTimePickerFind.Location = new System.Drawing.Point(321, 8);
            this.dateTimePickerFind.Name = "dateTimePickerFind";
            this.dateTimePickerFind.Size = new System.Drawing.Size(184, 22);
            this.dateTimePickerFind.TabIndex = 0;
            this.dateTimePickerFind.Value = new System.DateTime(2009, 6, 11, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(252, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // excelProgressBar
            // 
            this.excelProgressBar.Location = new System.Drawing.Point(130, 44);
            this.excelProgressBar.Name = "excelProgressBar";
            this.excelProgressBar.Size = new System.Drawing.Size(297, 23);
            this.excelProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.excelProgressBar.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 23);
            this.label2.TabIndex = 39;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(681, 492);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.excelProgressBar);
            this.Controls.Add(this.dataGridDatalog);
            this.Controls.Add(this.getDataButton);
            this.Controls.Add(this.comboBoxTable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lastButton);
            this.Controls.Add(this.dateTimePickerFind);
            this.Controls.Add(this.firstButton);
            this.Controls.Add(this.saveExcelButton);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DataLogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Log Operation";
            this.Load += new System.EventHandler(this.DataLogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDatalog)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button getDataButton;
        private System.Windows.Forms.ComboBox comboBoxTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button lastButton;
        private System.Windows.Forms.Button firstButton;
        private System.Windows.Forms.Button saveExcelButton;
        private System.Windows.Forms.DataGridView dataGridDatalog;
        private System.Windows.Forms.DateTimePicker dateTimePickerFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ProgressBar excelProgressBar;
        private System.Windows.Forms.Label label2;
    }
}
