using Resources2;

namespace UserInterface
{
    partial class SMSSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMSSettingForm));
            this.groupBox_Line = new System.Windows.Forms.GroupBox();
            this.textBox_Line8 = new System.Windows.Forms.TextBox();
            this.Label_Line8 = new System.Windows.Forms.Label();
            this.checkBox_Line8 = new System.Windows.Forms.CheckBox();
            this.textBox_Line7 = new System.Windows.Forms.TextBox();
            this.Label_Line7 = new System.Windows.Forms.Label();
            this.checkBox_Line7 = new System.Windows.Forms.CheckBox();
            this.textBox_Line10 = new System.Windows.Forms.TextBox();
            this.Label_Line10 = new System.Windows.Forms.Label();
            this.checkBox_Line10 = new System.Windows.Forms.CheckBox();
            this.textBox_Line9 = new System.Windows.Forms.TextBox();
            this.Label_Line9 = new System.Windows.Forms.Label();
            this.checkBox_Line9 = new System.Windows.Forms.CheckBox();
            this.textBox_Line6 = new System.Windows.Forms.TextBox();
            this.Label_Line6 = new System.Windows.Forms.Label();
            this.checkBox_Line6 = new System.Windows.Forms.CheckBox();
            this.textBox_Line5 = new System.Windows.Forms.TextBox();
            this.Label_Line5 = new System.Windows.Forms.Label();
            this.checkBox_Line5 = new System.Windows.Forms.CheckBox();
            this.textBox_Line4 = new System.Windows.Forms.TextBox();
            this.Label_Line4 = new System.Windows.Forms.Label();
            this.checkBox_Line4 = new System.Windows.Forms.CheckBox();
            this.textBox_Line3 = new System.Windows.Forms.TextBox();
            this.Label_Line3 = new System.Windows.Forms.Label();
            this.checkBox_Line3 = new System.Windows.Forms.CheckBox();
            this.textBox_Line2 = new System.Windows.Forms.TextBox();
            this.Label_Line2 = new System.Windows.Forms.Label();
            this.checkBox_Line2 = new System.Windows.Forms.CheckBox();
            this.textBox_Line1 = new System.Windows.Forms.TextBox();
            this.Label_Line1 = new System.Windows.Forms.Label();
            this.checkBox_Line1 = new System.Windows.Forms.CheckBox();
            this.Button_Test = new System.Windows.Forms.Button();
            this.textBox_Url = new System.Windows.Forms.TextBox();
            this.Label_Url = new System.Windows.Forms.Label();
            this.textBox_Pwd = new System.Windows.Forms.TextBox();
            this.textBox_ID = new System.Windows.Forms.TextBox();
            this.comboBox_InterInd = new System.Windows.Forms.ComboBox();
            this.Label_Service = new System.Windows.Forms.Label();
            this.Label_ID = new System.Windows.Forms.Label();
            this.Label_Pwd = new System.Windows.Forms.Label();
            this.Label_Sender = new System.Windows.Forms.Label();
            this.textBox_ServiceName = new System.Windows.Forms.TextBox();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Label_ServiceName = new System.Windows.Forms.Label();
            this.textBox_Sender = new System.Windows.Forms.TextBox();
            this.groupBox_Line.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Line
            // 
            this.groupBox_Line.Controls.Add(this.textBox_Line8);
            this.groupBox_Line.Controls.Add(this.Label_Line8);
            this.groupBox_Line.Controls.Add(this.checkBox_Line8);
            this.groupBox_Line.Controls.Add(this.textBox_Line7);
            this.groupBox_Line.Controls.Add(this.Label_Line7);
            this.groupBox_Line.Controls.Add(this.checkBox_Line7);
            this.groupBox_Line.Controls.Add(this.textBox_Line10);
            this.groupBox_Line.Controls.Add(this.Label_Line10);
            this.groupBox_Line.Controls.Add(this.checkBox_Line10);
            this.groupBox_Line.Controls.Add(this.textBox_Line9);
            this.groupBox_Line.Controls.Add(this.Label_Line9);
            this.groupBox_Line.Controls.Add(this.checkBox_Line9);
            this.groupBox_Line.Controls.Add(this.textBox_Line6);
            this.groupBox_Line.Controls.Add(this.Label_Line6);
            this.groupBox_Line.Controls.Add(this.checkBox_Line6);
            this.groupBox_Line.Controls.Add(this.textBox_Line5);
            this.groupBox_Line.Controls.Add(this.Label_Line5);
            this.groupBox_Line.Controls.Add(this.checkBox_Line5);
            this.groupBox_Line.Controls.Add(this.textBox_Line4);
            this.groupBox_Line.Controls.Add(this.Label_Line4);
            this.groupBox_Line.Controls.Add(this.checkBox_Line4);
            this.groupBox_Line.Controls.Add(this.textBox_Line3);
            this.groupBox_Line.Controls.Add(this.Label_Line3);
            this.groupBox_Line.Controls.Add(this.checkBox_Line3);
            this.groupBox_Line.Controls.Add(this.textBox_Line2);
            this.groupBox_Line.Controls.Add(this.Label_Line2);
            this.groupBox_Line.Controls.Add(this.checkBox_Line2);
            this.groupBox_Line.Controls.Add(this.textBox_Line1);
            this.groupBox_Line.Controls.Add(this.Label_Line1);
            this.groupBox_Line.Controls.Add(this.checkBox_Line1);
            this.groupBox_Line.Location = new System.Drawing.Point(14, 120);
            this.groupBox_Line.Name = LazyStringTable.GroupBoxLineControlName();
            this.groupBox_Line.Size = new System.Drawing.Size(516, 330);
            this.groupBox_Line.TabIndex = 30;
            this.groupBox_Line.TabStop = false;
            this.groupBox_Line.Text = LazyStringTable.GroupBoxLineText();
            // 
            // textBox_Line8
            // 
            this.textBox_Line8.Location = new System.Drawing.Point(191, 221);
            this.textBox_Line8.Name = LazyStringTable.TextBoxLine8ControlName();
            this.textBox_Line8.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line8.TabIndex = 35;
            this.textBox_Line8.Text = LazyStringTable.TextBoxLine8Text();
            // 
            // Label_Line8
            // 
            this.Label_Line8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line8.Location = new System.Drawing.Point(41, 219);
            this.Label_Line8.Name = LazyStringTable.LabelLine8ControlName();
            this.Label_Line8.Size = new System.Drawing.Size(144, 23);
            this.Label_Line8.TabIndex = 34;
            this.Label_Line8.Text = LazyStringTable.LabelLine8Text();
            this.Label_Line8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line8
            // 
            this.checkBox_Line8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line8.Location = new System.Drawing.Point(21, 224);
            this.checkBox_Line8.Name = LazyStringTable.CheckBoxLine8ControlName();
            this.checkBox_Line8.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line8.TabIndex = 33;
            this.checkBox_Line8.UseVisualStyleBackColor = true;
            // 
            // textBox_Line7
            // 
            this.textBox_Line7.Location = new System.Drawing.Point(191, 192);
            this.textBox_Line7.Name = LazyStringTable.GetString1000();
            this.textBox_Line7.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line7.TabIndex = 32;
            this.textBox_Line7.Text = LazyStringTable.GetString1001();
            // 
            // Label_Line7
            // 
            this.Label_Line7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line7.Location = new System.Drawing.Point(41, 190);
            this.Label_Line7.Name = LazyStringTable.LabelLine7ControlName();
            this.Label_Line7.Size = new System.Drawing.Size(144, 23);
            this.Label_Line7.TabIndex = 31;
            this.Label_Line7.Text = LazyStringTable.LabelLine7Text();
            this.Label_Line7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line7
            // 
            this.checkBox_Line7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line7.Location = new System.Drawing.Point(21, 195);
            this.checkBox_Line7.Name = LazyStringTable.GetString1002();
            this.checkBox_Line7.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line7.TabIndex = 30;
            this.checkBox_Line7.UseVisualStyleBackColor = true;
            // 
            // textBox_Line10
            // 
            this.textBox_Line10.Location = new System.Drawing.Point(191, 279);
            this.textBox_Line10.Name = LazyStringTable.GetString1003();
            this.textBox_Line10.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line10.TabIndex = 29;
            this.textBox_Line10.Text = LazyStringTable.GetString1004();
            // 
            // Label_Line10
            // 
            this.Label_Line10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line10.Location = new System.Drawing.Point(41, 277);
            this.Label_Line10.Name = LazyStringTable.LabelFtpPolingControlName();
            this.Label_Line10.Size = new System.Drawing.Size(144, 23);
            this.Label_Line10.TabIndex = 28;
            this.Label_Line10.Text = LazyStringTable.LabelFtpPolingText();
            this.Label_Line10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line10
            // 
            this.checkBox_Line10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line10.Location = new System.Drawing.Point(21, 282);
            this.checkBox_Line10.Name = LazyStringTable.GetString1005();
            this.checkBox_Line10.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line10.TabIndex = 27;
            this.checkBox_Line10.UseVisualStyleBackColor = true;
            // 
            // textBox_Line9
            // 
            this.textBox_Line9.Location = new System.Drawing.Point(191, 250);
            this.textBox_Line9.Name = LazyStringTable.GetString1006();
            this.textBox_Line9.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line9.TabIndex = 26;
            this.textBox_Line9.Text = LazyStringTable.GetString1007();
            // 
            // Label_Line9
            // 
            this.Label_Line9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line9.Location = new System.Drawing.Point(41, 248);
            this.Label_Line9.Name = LazyStringTable.LabelLine9ControlName();
            this.Label_Line9.Size = new System.Drawing.Size(144, 23);
            this.Label_Line9.TabIndex = 25;
            this.Label_Line9.Text = LazyStringTable.LabelLine9Text();
            this.Label_Line9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line9
            // 
            this.checkBox_Line9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line9.Location = new System.Drawing.Point(21, 253);
            this.checkBox_Line9.Name = LazyStringTable.GetString1008();
            this.checkBox_Line9.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line9.TabIndex = 24;
            this.checkBox_Line9.UseVisualStyleBackColor = true;
            // 
            // textBox_Line6
            // 
            this.textBox_Line6.Location = new System.Drawing.Point(191, 163);
            this.textBox_Line6.Name = LazyStringTable.GetString1009();
            this.textBox_Line6.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line6.TabIndex = 23;
            this.textBox_Line6.Text = LazyStringTable.GetString1010();
            // 
            // Label_Line6
            // 
            this.Label_Line6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line6.Location = new System.Drawing.Point(41, 161);
            this.Label_Line6.Name = LazyStringTable.LabelLine6ControlName();
            this.Label_Line6.Size = new System.Drawing.Size(144, 23);
            this.Label_Line6.TabIndex = 22;
            this.Label_Line6.Text = LazyStringTable.LabelLine6Text();
            this.Label_Line6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line6
            // 
            this.checkBox_Line6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line6.Location = new System.Drawing.Point(21, 166);
            this.checkBox_Line6.Name = LazyStringTable.GetString1011();
            this.checkBox_Line6.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line6.TabIndex = 21;
            this.checkBox_Line6.UseVisualStyleBackColor = true;
            // 
            // textBox_Line5
            // 
            this.textBox_Line5.Location = new System.Drawing.Point(191, 134);
            this.textBox_Line5.Name = LazyStringTable.GetString1012();
            this.textBox_Line5.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line5.TabIndex = 20;
            this.textBox_Line5.Text = LazyStringTable.GetString1013();
            // 
            // Label_Line5
            // 
            this.Label_Line5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line5.Location = new System.Drawing.Point(41, 132);
            this.Label_Line5.Name = LazyStringTable.LabelLine5ControlName();
            this.Label_Line5.Size = new System.Drawing.Size(144, 23);
            this.Label_Line5.TabIndex = 19;
            this.Label_Line5.Text = LazyStringTable.LabelLine5Text();
            this.Label_Line5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line5
            // 
            this.checkBox_Line5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line5.Location = new System.Drawing.Point(21, 137);
            this.checkBox_Line5.Name = LazyStringTable.GetString1014();
            this.checkBox_Line5.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line5.TabIndex = 18;
            this.checkBox_Line5.UseVisualStyleBackColor = true;
            // 
            // textBox_Line4
            // 
            this.textBox_Line4.Location = new System.Drawing.Point(191, 105);
            this.textBox_Line4.Name = LazyStringTable.GetString1015();
            this.textBox_Line4.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line4.TabIndex = 17;
            this.textBox_Line4.Text = LazyStringTable.GetString1016();
            // 
            // Label_Line4
            // 
            this.Label_Line4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line4.Location = new System.Drawing.Point(41, 103);
            this.Label_Line4.Name = LazyStringTable.LabelLine4ControlName();
            this.Label_Line4.Size = new System.Drawing.Size(144, 23);
            this.Label_Line4.TabIndex = 16;
            this.Label_Line4.Text = LazyStringTable.LabelLine4Text();
            this.Label_Line4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line4
            // 
            this.checkBox_Line4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line4.Location = new System.Drawing.Point(21, 108);
            this.checkBox_Line4.Name = LazyStringTable.GetString1017();
            this.checkBox_Line4.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line4.TabIndex = 15;
            this.checkBox_Line4.UseVisualStyleBackColor = true;
            // 
            // textBox_Line3
            // 
            this.textBox_Line3.Location = new System.Drawing.Point(191, 76);
            this.textBox_Line3.Name = LazyStringTable.GetString1018();
            this.textBox_Line3.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line3.TabIndex = 14;
            this.textBox_Line3.Text = LazyStringTable.GetString1019();
            // 
            // Label_Line3
            // 
            this.Label_Line3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line3.Location = new System.Drawing.Point(41, 74);
            this.Label_Line3.Name = LazyStringTable.LabelLine3ControlName();
            this.Label_Line3.Size = new System.Drawing.Size(144, 23);
            this.Label_Line3.TabIndex = 13;
            this.Label_Line3.Text = LazyStringTable.LabelLine3Text();
            this.Label_Line3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line3
            // 
            this.checkBox_Line3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line3.Location = new System.Drawing.Point(21, 79);
            this.checkBox_Line3.Name = LazyStringTable.GetString1020();
            this.checkBox_Line3.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line3.TabIndex = 12;
            this.checkBox_Line3.UseVisualStyleBackColor = true;
            // 
            // textBox_Line2
            // 
            this.textBox_Line2.Location = new System.Drawing.Point(191, 47);
            this.textBox_Line2.Name = LazyStringTable.GetString1021();
            this.textBox_Line2.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line2.TabIndex = 11;
            this.textBox_Line2.Text = LazyStringTable.GetString1022();
            // 
            // Label_Line2
            // 
            this.Label_Line2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line2.Location = new System.Drawing.Point(41, 45);
            this.Label_Line2.Name = LazyStringTable.LabelLine2ControlName();
            this.Label_Line2.Size = new System.Drawing.Size(144, 23);
            this.Label_Line2.TabIndex = 10;
            this.Label_Line2.Text = LazyStringTable.LabelLine2Text();
            this.Label_Line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line2
            // 
            this.checkBox_Line2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line2.Location = new System.Drawing.Point(21, 50);
            this.checkBox_Line2.Name = LazyStringTable.GetString1023();
            this.checkBox_Line2.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line2.TabIndex = 9;
            this.checkBox_Line2.UseVisualStyleBackColor = true;
            // 
            // textBox_Line1
            // 
            this.textBox_Line1.Location = new System.Drawing.Point(191, 18);
            this.textBox_Line1.Name = LazyStringTable.GetString1024();
            this.textBox_Line1.Size = new System.Drawing.Size(312, 22);
            this.textBox_Line1.TabIndex = 8;
            this.textBox_Line1.Text = LazyStringTable.GetString1025();
            // 
            // Label_Line1
            // 
            this.Label_Line1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Line1.Location = new System.Drawing.Point(41, 16);
            this.Label_Line1.Name = LazyStringTable.LabelLine1ControlName();
            this.Label_Line1.Size = new System.Drawing.Size(144, 23);
            this.Label_Line1.TabIndex = 7;
            this.Label_Line1.Text = LazyStringTable.LabelLine1Text();
            this.Label_Line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_Line1
            // 
            this.checkBox_Line1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_Line1.Location = new System.Drawing.Point(21, 21);
            this.checkBox_Line1.Name = LazyStringTable.CheckBoxLine1ControlName();
            this.checkBox_Line1.Size = new System.Drawing.Size(15, 15);
            this.checkBox_Line1.TabIndex = 6;
            this.checkBox_Line1.UseVisualStyleBackColor = true;
            // 
            // Button_Test
            // 
            this.Button_Test.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_Test.Location = new System.Drawing.Point(324, 92);
            this.Button_Test.Name = LazyStringTable.GetString1026();
            this.Button_Test.Size = new System.Drawing.Size(206, 24);
            this.Button_Test.TabIndex = 29;
            this.Button_Test.Text = LazyStringTable.GetString1027();
            this.Button_Test.UseVisualStyleBackColor = true;
            this.Button_Test.Click += new System.EventHandler(this.Button_Test_Click);
            // 
            // textBox_Url
            // 
            this.textBox_Url.Location = new System.Drawing.Point(131, 94);
            this.textBox_Url.Name = LazyStringTable.TextBoxUrlControlName();
            this.textBox_Url.Size = new System.Drawing.Size(185, 22);
            this.textBox_Url.TabIndex = 28;
            // 
            // Label_Url
            // 
            this.Label_Url.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Url.Location = new System.Drawing.Point(12, 92);
            this.Label_Url.Name = LazyStringTable.LabelPwdControlName();
            this.Label_Url.Size = new System.Drawing.Size(113, 23);
            this.Label_Url.TabIndex = 27;
            this.Label_Url.Text = LazyStringTable.GetString1028();
            this.Label_Url.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Pwd
            // 
            this.textBox_Pwd.Location = new System.Drawing.Point(131, 64);
            this.textBox_Pwd.Name = LazyStringTable.TextBoxPwdControlName();
            this.textBox_Pwd.PasswordChar = '*';
            this.textBox_Pwd.Size = new System.Drawing.Size(185, 22);
            this.textBox_Pwd.TabIndex = 26;
            // 
            // textBox_ID
            // 
            this.textBox_ID.Location = new System.Drawing.Point(131, 37);
            this.textBox_ID.Name = LazyStringTable.TextBoxIDControlName();
            this.textBox_ID.Size = new System.Drawing.Size(185, 22);
            this.textBox_ID.TabIndex = 15;
            // 
            // comboBox_InterInd
            // 
            this.comboBox_InterInd.FormattingEnabled = true;
            this.comboBox_InterInd.Items.AddRange(new object[] {
            LazyStringTable.GetString1029(),
            LazyStringTable.GetString1030(),
            LazyStringTable.GetString993()});
            this.comboBox_InterInd.Location = new System.Drawing.Point(131, 11);
            this.comboBox_InterInd.Name = LazyStringTable.ComboBoxInterIndControlName();
            this.comboBox_InterInd.Size = new System.Drawing.Size(399, 20);
            this.comboBox_InterInd.TabIndex = 13;
            this.comboBox_InterInd.SelectedIndexChanged += new System.EventHandler(this.ComboBox_InterInd_SelectedIndexChanged);
            // 
            // Label_Service
            // 
            this.Label_Service.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Service.Location = new System.Drawing.Point(12, 9);
            this.Label_Service.Name = LazyStringTable.LabelIPControlName();
            this.Label_Service.Size = new System.Drawing.Size(113, 23);
            this.Label_Service.TabIndex = 12;
            this.Label_Service.Text = LazyStringTable.GetString1031();
            this.Label_Service.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_ID
            // 
            this.Label_ID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_ID.Location = new System.Drawing.Point(12, 35);
            this.Label_ID.Name = LazyStringTable.LabelPortControlName();
            this.Label_ID.Size = new System.Drawing.Size(113, 23);
            this.Label_ID.TabIndex = 24;
            this.Label_ID.Text = LazyStringTable.GetString1032();
            this.Label_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Pwd
            // 
            this.Label_Pwd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Pwd.Location = new System.Drawing.Point(12, 62);
            this.Label_Pwd.Name = LazyStringTable.LabelIDControlName();
            this.Label_Pwd.Size = new System.Drawing.Size(113, 23);
            this.Label_Pwd.TabIndex = 25;
            this.Label_Pwd.Text = LazyStringTable.GetString1033();
            this.Label_Pwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Sender
            // 
            this.Label_Sender.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Sender.Location = new System.Drawing.Point(322, 62);
            this.Label_Sender.Name = LazyStringTable.LabelUrlControlName();
            this.Label_Sender.Size = new System.Drawing.Size(71, 23);
            this.Label_Sender.TabIndex = 32;
            this.Label_Sender.Text = LazyStringTable.GetString1034();
            this.Label_Sender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_ServiceName
            // 
            this.textBox_ServiceName.Enabled = false;
            this.textBox_ServiceName.Location = new System.Drawing.Point(398, 37);
            this.textBox_ServiceName.Name = LazyStringTable.TextBoxServiceNameControlName();
            this.textBox_ServiceName.Size = new System.Drawing.Size(132, 22);
            this.textBox_ServiceName.TabIndex = 31;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(455, 456);
            this.Button_Cancel.Name = LazyStringTable.ButtonCancelControlName();
            this.Button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Button_Cancel.TabIndex = 57;
            this.Button_Cancel.Text = LazyStringTable.ButtonCancelText();
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(364, 456);
            this.Button_OK.Name = LazyStringTable.ButtonOKControlName();
            this.Button_OK.Size = new System.Drawing.Size(75, 23);
            this.Button_OK.TabIndex = 56;
            this.Button_OK.Text = LazyStringTable.OKmessage();
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Label_ServiceName
            // 
            this.Label_ServiceName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_ServiceName.Location = new System.Drawing.Point(321, 37);
            this.Label_ServiceName.Name = LazyStringTable.LabelServiceNameControlName();
            this.Label_ServiceName.Size = new System.Drawing.Size(71, 23);
            this.Label_ServiceName.TabIndex = 58;
            this.Label_ServiceName.Text = LazyStringTable.GetString1035();
            this.Label_ServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_Sender
            // 
            this.textBox_Sender.Location = new System.Drawing.Point(398, 64);
            this.textBox_Sender.Name = LazyStringTable.TextBoxSenderControlName();
            this.textBox_Sender.Size = new System.Drawing.Size(132, 22);
            this.textBox_Sender.TabIndex = 59;
            // 
            // SMSSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(542, 503);
            this.Controls.Add(this.textBox_Sender);
            this.Controls.Add(this.Label_ServiceName);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Label_Sender);
            this.Controls.Add(this.textBox_ServiceName);
            this.Controls.Add(this.groupBox_Line);
            this.Controls.Add(this.Button_Test);
            this.Controls.Add(this.Label_Service);
            this.Controls.Add(this.textBox_Url);
            this.Controls.Add(this.Label_Pwd);
            this.Controls.Add(this.Label_Url);
            this.Controls.Add(this.Label_ID);
            this.Controls.Add(this.textBox_Pwd);
            this.Controls.Add(this.comboBox_InterInd);
            this.Controls.Add(this.textBox_ID);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LazyStringTable.FormIconKey())));
            this.MaximizeBox = false;
            this.Name = LazyStringTable.GetString1036();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LazyStringTable.GetString1037();
            this.groupBox_Line.ResumeLayout(false);
            this.groupBox_Line.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox_Line;
        private System.Windows.Forms.TextBox textBox_Line7;
        private System.Windows.Forms.Label Label_Line7;
        private System.Windows.Forms.CheckBox checkBox_Line7;
        private System.Windows.Forms.TextBox textBox_Line10;
        private System.Windows.Forms.Label Label_Line10;
        private System.Windows.Forms.CheckBox checkBox_Line10;
        private System.Windows.Forms.TextBox textBox_Line9;
        private System.Windows.Forms.Label Label_Line9;
        private System.Windows.Forms.CheckBox checkBox_Line9;
        private System.Windows.Forms.TextBox textBox_Line6;
        private System.Windows.Forms.Label Label_Line6;
        private System.Windows.Forms.CheckBox checkBox_Line6;
        private System.Windows.Forms.TextBox textBox_Line5;
        private System.Windows.Forms.Label Label_Line5;
        private System.Windows.Forms.CheckBox checkBox_Line5;
        private System.Windows.Forms.TextBox textBox_Line4;
        private System.Windows.Forms.Label Label_Line4;
        private System.Windows.Forms.CheckBox checkBox_Line4;
        private System.Windows.Forms.TextBox textBox_Line3;
        private System.Windows.Forms.Label Label_Line3;
        private System.Windows.Forms.CheckBox checkBox_Line3;
        private System.Windows.Forms.TextBox textBox_Line2;
        private System.Windows.Forms.Label Label_Line2;
        private System.Windows.Forms.CheckBox checkBox_Line2;
        private System.Windows.Forms.TextBox textBox_Line1;
        private System.Windows.Forms.Label Label_Line1;
        private System.Windows.Forms.CheckBox checkBox_Line1;
        private System.Windows.Forms.Button Button_Test;
        private System.Windows.Forms.TextBox textBox_Url;
        private System.Windows.Forms.Label Label_Url;
        private System.Windows.Forms.TextBox textBox_Pwd;
        private System.Windows.Forms.TextBox textBox_ID;
        private System.Windows.Forms.ComboBox comboBox_InterInd;
        private System.Windows.Forms.Label Label_Service;
        private System.Windows.Forms.Label Label_ID;
        private System.Windows.Forms.Label Label_Pwd;
        private System.Windows.Forms.Label Label_Sender;
        private System.Windows.Forms.TextBox textBox_ServiceName;
        private System.Windows.Forms.TextBox textBox_Line8;
        private System.Windows.Forms.Label Label_Line8;
        private System.Windows.Forms.CheckBox checkBox_Line8;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Label Label_ServiceName;
        private System.Windows.Forms.TextBox textBox_Sender;
    }
}
