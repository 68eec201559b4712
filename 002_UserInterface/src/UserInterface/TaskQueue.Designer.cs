using System.Windows.Forms;
using Resources2;

namespace UserInterface
{
    partial class TaskQueue
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox nextShutdown;
        private System.Windows.Forms.TextBox nextBatteryTest;
        private System.Windows.Forms.TextBox nextPowerOn;
        private System.Windows.Forms.Button AddTask;
        private System.Windows.Forms.Button EditTask;
        private System.Windows.Forms.Button DeleteTask;
        private System.Windows.Forms.DataGridView taskView;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Timer Timetest;
        private System.Windows.Forms.ListView lv;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskQueue));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nextShutdown = new System.Windows.Forms.TextBox();
            this.nextBatteryTest = new System.Windows.Forms.TextBox();
            this.nextPowerOn = new System.Windows.Forms.TextBox();
            this.AddTask = new System.Windows.Forms.Button();
            this.EditTask = new System.Windows.Forms.Button();
            this.DeleteTask = new System.Windows.Forms.Button();
            this.taskView = new System.Windows.Forms.DataGridView();
            this.Exit = new System.Windows.Forms.Button();
            this.Timetest = new System.Windows.Forms.Timer(this.components);
            this.lv = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.taskView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(152, 256);
            this.label1.Name = LazyStringTable.apb();
            this.label1.Size = new System.Drawing.Size(118, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = LazyStringTable.GetString1058();
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(152, 208);
            this.label2.Name = LazyStringTable.apg();
            this.label2.Size = new System.Drawing.Size(86, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = LazyStringTable.GetString1059();
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(152, 304);
            this.label3.Name = LazyStringTable.aph();
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = LazyStringTable.GetString1060();
            // 
            // nextShutdown
            // 
            this.nextShutdown.BackColor = System.Drawing.Color.White;
            this.nextShutdown.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nextShutdown.Location = new System.Drawing.Point(152, 275);
            this.nextShutdown.Name = LazyStringTable.ayx();
            this.nextShutdown.ReadOnly = true;
            this.nextShutdown.Size = new System.Drawing.Size(210, 22);
            this.nextShutdown.TabIndex = 3;
            // 
            // nextBatteryTest
            // 
            this.nextBatteryTest.BackColor = System.Drawing.Color.White;
            this.nextBatteryTest.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nextBatteryTest.Location = new System.Drawing.Point(152, 227);
            this.nextBatteryTest.Name = LazyStringTable.ayz();
            this.nextBatteryTest.ReadOnly = true;
            this.nextBatteryTest.Size = new System.Drawing.Size(210, 22);
            this.nextBatteryTest.TabIndex = 4;
            // 
            // nextPowerOn
            // 
            this.nextPowerOn.BackColor = System.Drawing.Color.White;
            this.nextPowerOn.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nextPowerOn.Location = new System.Drawing.Point(152, 323);
            this.nextPowerOn.Name = LazyStringTable.azb();
            this.nextPowerOn.ReadOnly = true;
            this.nextPowerOn.Size = new System.Drawing.Size(210, 22);
            this.nextPowerOn.TabIndex = 5;
            // 
            // AddTask
            // 
            this.AddTask.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddTask.Location = new System.Drawing.Point(501, 208);
            this.AddTask.Name = LazyStringTable.apc();
            this.AddTask.Size = new System.Drawing.Size(75, 23);
            this.AddTask.TabIndex = 7;
            this.AddTask.Text = LazyStringTable.bgk();
            this.AddTask.UseVisualStyleBackColor = true;
            this.AddTask.Click += new System.EventHandler(this.AddTask_Click);
            // 
            // EditTask
            // 
            this.EditTask.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditTask.Location = new System.Drawing.Point(501, 282);
            this.EditTask.Name = LazyStringTable.ape();
            this.EditTask.Size = new System.Drawing.Size(75, 23);
            this.EditTask.TabIndex = 8;
            this.EditTask.Text = LazyStringTable.GetString1061();
            this.EditTask.UseVisualStyleBackColor = true;
            this.EditTask.Click += new System.EventHandler(this.EditTask_Click);
            // 
            // DeleteTask
            // 
            this.DeleteTask.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteTask.Location = new System.Drawing.Point(501, 245);
            this.DeleteTask.Name = LazyStringTable.azd();
            this.DeleteTask.Size = new System.Drawing.Size(75, 23);
            this.DeleteTask.TabIndex = 9;
            this.DeleteTask.Text = LazyStringTable.GetString1062();
            this.DeleteTask.UseVisualStyleBackColor = true;
            this.DeleteTask.Click += new System.EventHandler(this.DeleteTask_Click);
            // 
            // taskView
            // 
            this.taskView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.taskView.Location = new System.Drawing.Point(696, 32);
            this.taskView.MultiSelect = false;
            this.taskView.Name = LazyStringTable.aqa();
            this.taskView.ReadOnly = true;
            this.taskView.RowTemplate.Height = 24;
            this.taskView.Size = new System.Drawing.Size(668, 172);
            this.taskView.TabIndex = 10;
            // 
            // Exit
            // 
            this.Exit.Font = new System.Drawing.Font(LazyStringTable.bgj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exit.Location = new System.Drawing.Point(501, 319);
            this.Exit.Name = LazyStringTable.bna();
            this.Exit.Size = new System.Drawing.Size(75, 23);
            this.Exit.TabIndex = 11;
            this.Exit.Text = LazyStringTable.azc();
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Timetest
            // 
            this.Timetest.Enabled = true;
            this.Timetest.Tick += new System.EventHandler(this.Timetest_Tick);
            // 
            // lv
            // 
            this.lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv.HideSelection = false;
            this.lv.Location = new System.Drawing.Point(12, 12);
            this.lv.Name = LazyStringTable.bvx();
            this.lv.Size = new System.Drawing.Size(660, 187);
            this.lv.TabIndex = 25;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lv_ColumnWidthChanging);
            this.lv.SelectedIndexChanged += new System.EventHandler(this.taskList_SelectedIndexChanged);
            // 
            // TaskQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 358);
            this.Controls.Add(this.lv);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.DeleteTask);
            this.Controls.Add(this.EditTask);
            this.Controls.Add(this.AddTask);
            this.Controls.Add(this.nextPowerOn);
            this.Controls.Add(this.nextBatteryTest);
            this.Controls.Add(this.nextShutdown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.taskView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LazyStringTable.apk())));
            this.MaximumSize = new System.Drawing.Size(700, 397);
            this.Name = LazyStringTable.GetString1063();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LazyStringTable.bgf();
            this.Load += new System.EventHandler(this.TaskQueue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.taskView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
