using Resources2;

namespace UserInterface {
    partial class EmailSettingForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailSettingForm));
            this.addressgb = new System.Windows.Forms.GroupBox();
            this.resend7AddTextBox = new System.Windows.Forms.TextBox();
            this.remindLab = new System.Windows.Forms.Label();
            this.resend7AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend6AddTextBox = new System.Windows.Forms.TextBox();
            this.lmLab = new System.Windows.Forms.Label();
            this.resend6AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend9AddTextBox = new System.Windows.Forms.TextBox();
            this.ecLab = new System.Windows.Forms.Label();
            this.resend9AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend8AddTextBox = new System.Windows.Forms.TextBox();
            this.pcLab = new System.Windows.Forms.Label();
            this.resend8AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend5AddTextBox = new System.Windows.Forms.TextBox();
            this.MmLab = new System.Windows.Forms.Label();
            this.resend5AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend4AddTextBox = new System.Windows.Forms.TextBox();
            this.cmLab = new System.Windows.Forms.Label();
            this.resend4AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend3AddTextBox = new System.Windows.Forms.TextBox();
            this.smLab = new System.Windows.Forms.Label();
            this.resend3AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend2AddTextBox = new System.Windows.Forms.TextBox();
            this.tmLab = new System.Windows.Forms.Label();
            this.resend2AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend1AddTextBox = new System.Windows.Forms.TextBox();
            this.amLab = new System.Windows.Forms.Label();
            this.resend1AddCheckBox = new System.Windows.Forms.CheckBox();
            this.resend0AddTextBox = new System.Windows.Forms.TextBox();
            this.pmLab = new System.Windows.Forms.Label();
            this.resend0AddCheckBox = new System.Windows.Forms.CheckBox();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.tmLabel = new System.Windows.Forms.Label();
            this.recipientAddressTextBox = new System.Windows.Forms.TextBox();
            this.recipientAddressLab = new System.Windows.Forms.Label();
            this.recipientNameTextBox = new System.Windows.Forms.TextBox();
            this.recipientNameLab = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.alternateNameTextBox = new System.Windows.Forms.TextBox();
            this.sendLab = new System.Windows.Forms.Label();
            this.addressBtn = new System.Windows.Forms.Label();
            this.saveBtn = new System.Windows.Forms.Button();
            this.outgoingserverBtn = new System.Windows.Forms.Label();
            this.outgoingserverTextBox = new System.Windows.Forms.TextBox();
            this.portBtn = new System.Windows.Forms.Label();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.pwLab = new System.Windows.Forms.Label();
            this.pwTextBox = new System.Windows.Forms.TextBox();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.testBtn = new System.Windows.Forms.Button();
            this.sslCheckBox = new System.Windows.Forms.CheckBox();
            this.addressgb.SuspendLayout();
            this.SuspendLayout();
            // 
            // addressgb
            // 
            this.addressgb.Controls.Add(this.resend7AddTextBox);
            this.addressgb.Controls.Add(this.remindLab);
            this.addressgb.Controls.Add(this.resend7AddCheckBox);
            this.addressgb.Controls.Add(this.resend6AddTextBox);
            this.addressgb.Controls.Add(this.lmLab);
            this.addressgb.Controls.Add(this.resend6AddCheckBox);
            this.addressgb.Controls.Add(this.resend9AddTextBox);
            this.addressgb.Controls.Add(this.ecLab);
            this.addressgb.Controls.Add(this.resend9AddCheckBox);
            this.addressgb.Controls.Add(this.resend8AddTextBox);
            this.addressgb.Controls.Add(this.pcLab);
            this.addressgb.Controls.Add(this.resend8AddCheckBox);
            this.addressgb.Controls.Add(this.resend5AddTextBox);
            this.addressgb.Controls.Add(this.MmLab);
            this.addressgb.Controls.Add(this.resend5AddCheckBox);
            this.addressgb.Controls.Add(this.resend4AddTextBox);
            this.addressgb.Controls.Add(this.cmLab);
            this.addressgb.Controls.Add(this.resend4AddCheckBox);
            this.addressgb.Controls.Add(this.resend3AddTextBox);
            this.addressgb.Controls.Add(this.smLab);
            this.addressgb.Controls.Add(this.resend3AddCheckBox);
            this.addressgb.Controls.Add(this.resend2AddTextBox);
            this.addressgb.Controls.Add(this.tmLab);
            this.addressgb.Controls.Add(this.resend2AddCheckBox);
            this.addressgb.Controls.Add(this.resend1AddTextBox);
            this.addressgb.Controls.Add(this.amLab);
            this.addressgb.Controls.Add(this.resend1AddCheckBox);
            this.addressgb.Controls.Add(this.resend0AddTextBox);
            this.addressgb.Controls.Add(this.pmLab);
            this.addressgb.Controls.Add(this.resend0AddCheckBox);
            this.addressgb.Location = new System.Drawing.Point(12, 198);
            this.addressgb.Name = LazyStringTable.awk();
            this.addressgb.Size = new System.Drawing.Size(509, 324);
            this.addressgb.TabIndex = 47;
            this.addressgb.TabStop = false;
            this.addressgb.Text = LazyStringTable.awl();
            // 
            // resend7AddTextBox
            // 
            this.resend7AddTextBox.Location = new System.Drawing.Point(191, 219);
            this.resend7AddTextBox.Name = LazyStringTable.awm();
            this.resend7AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend7AddTextBox.TabIndex = 38;
            this.resend7AddTextBox.Text = LazyStringTable.awn();
            // 
            // remindLab
            // 
            this.remindLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.remindLab.Location = new System.Drawing.Point(41, 218);
            this.remindLab.Name = LazyStringTable.ard();
            this.remindLab.Size = new System.Drawing.Size(144, 23);
            this.remindLab.TabIndex = 37;
            this.remindLab.Text = LazyStringTable.awo();
            this.remindLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend7AddCheckBox
            // 
            this.resend7AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend7AddCheckBox.Location = new System.Drawing.Point(21, 222);
            this.resend7AddCheckBox.Name = LazyStringTable.asu();
            this.resend7AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend7AddCheckBox.TabIndex = 36;
            this.resend7AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend6AddTextBox
            // 
            this.resend6AddTextBox.Location = new System.Drawing.Point(191, 190);
            this.resend6AddTextBox.Name = LazyStringTable.awp();
            this.resend6AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend6AddTextBox.TabIndex = 32;
            this.resend6AddTextBox.Text = LazyStringTable.awq();
            // 
            // lmLab
            // 
            this.lmLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lmLab.Location = new System.Drawing.Point(41, 189);
            this.lmLab.Name = LazyStringTable.awr();
            this.lmLab.Size = new System.Drawing.Size(144, 23);
            this.lmLab.TabIndex = 31;
            this.lmLab.Text = LazyStringTable.aws();
            this.lmLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend6AddCheckBox
            // 
            this.resend6AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend6AddCheckBox.Location = new System.Drawing.Point(21, 193);
            this.resend6AddCheckBox.Name = LazyStringTable.awt();
            this.resend6AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend6AddCheckBox.TabIndex = 30;
            this.resend6AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend9AddTextBox
            // 
            this.resend9AddTextBox.Location = new System.Drawing.Point(191, 277);
            this.resend9AddTextBox.Name = LazyStringTable.awu();
            this.resend9AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend9AddTextBox.TabIndex = 29;
            this.resend9AddTextBox.Text = LazyStringTable.awv();
            // 
            // ecLab
            // 
            this.ecLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ecLab.Location = new System.Drawing.Point(41, 276);
            this.ecLab.Name = LazyStringTable.aww();
            this.ecLab.Size = new System.Drawing.Size(144, 23);
            this.ecLab.TabIndex = 28;
            this.ecLab.Text = LazyStringTable.awx();
            this.ecLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend9AddCheckBox
            // 
            this.resend9AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend9AddCheckBox.Location = new System.Drawing.Point(21, 280);
            this.resend9AddCheckBox.Name = LazyStringTable.awy();
            this.resend9AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend9AddCheckBox.TabIndex = 27;
            this.resend9AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend8AddTextBox
            // 
            this.resend8AddTextBox.Location = new System.Drawing.Point(191, 248);
            this.resend8AddTextBox.Name = LazyStringTable.awz();
            this.resend8AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend8AddTextBox.TabIndex = 26;
            this.resend8AddTextBox.Text = LazyStringTable.axa();
            // 
            // pcLab
            // 
            this.pcLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pcLab.Location = new System.Drawing.Point(41, 247);
            this.pcLab.Name = LazyStringTable.axb();
            this.pcLab.Size = new System.Drawing.Size(144, 23);
            this.pcLab.TabIndex = 25;
            this.pcLab.Text = LazyStringTable.axc();
            this.pcLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend8AddCheckBox
            // 
            this.resend8AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend8AddCheckBox.Location = new System.Drawing.Point(21, 251);
            this.resend8AddCheckBox.Name = LazyStringTable.axd();
            this.resend8AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend8AddCheckBox.TabIndex = 24;
            this.resend8AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend5AddTextBox
            // 
            this.resend5AddTextBox.Location = new System.Drawing.Point(191, 161);
            this.resend5AddTextBox.Name = LazyStringTable.axe();
            this.resend5AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend5AddTextBox.TabIndex = 23;
            this.resend5AddTextBox.Text = LazyStringTable.axf();
            // 
            // MmLab
            // 
            this.MmLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MmLab.Location = new System.Drawing.Point(41, 160);
            this.MmLab.Name = LazyStringTable.axg();
            this.MmLab.Size = new System.Drawing.Size(144, 23);
            this.MmLab.TabIndex = 22;
            this.MmLab.Text = LazyStringTable.axh();
            this.MmLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend5AddCheckBox
            // 
            this.resend5AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend5AddCheckBox.Location = new System.Drawing.Point(21, 164);
            this.resend5AddCheckBox.Name = LazyStringTable.axi();
            this.resend5AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend5AddCheckBox.TabIndex = 21;
            this.resend5AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend4AddTextBox
            // 
            this.resend4AddTextBox.Location = new System.Drawing.Point(191, 132);
            this.resend4AddTextBox.Name = LazyStringTable.axj();
            this.resend4AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend4AddTextBox.TabIndex = 20;
            this.resend4AddTextBox.Text = LazyStringTable.axk();
            // 
            // cmLab
            // 
            this.cmLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmLab.Location = new System.Drawing.Point(41, 131);
            this.cmLab.Name = LazyStringTable.axl();
            this.cmLab.Size = new System.Drawing.Size(144, 23);
            this.cmLab.TabIndex = 19;
            this.cmLab.Text = LazyStringTable.axm();
            this.cmLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend4AddCheckBox
            // 
            this.resend4AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend4AddCheckBox.Location = new System.Drawing.Point(21, 135);
            this.resend4AddCheckBox.Name = LazyStringTable.axn();
            this.resend4AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend4AddCheckBox.TabIndex = 18;
            this.resend4AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend3AddTextBox
            // 
            this.resend3AddTextBox.Location = new System.Drawing.Point(191, 103);
            this.resend3AddTextBox.Name = LazyStringTable.axo();
            this.resend3AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend3AddTextBox.TabIndex = 17;
            this.resend3AddTextBox.Text = LazyStringTable.axp();
            // 
            // smLab
            // 
            this.smLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.smLab.Location = new System.Drawing.Point(41, 102);
            this.smLab.Name = LazyStringTable.axq();
            this.smLab.Size = new System.Drawing.Size(144, 23);
            this.smLab.TabIndex = 16;
            this.smLab.Text = LazyStringTable.axr();
            this.smLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend3AddCheckBox
            // 
            this.resend3AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend3AddCheckBox.Location = new System.Drawing.Point(21, 106);
            this.resend3AddCheckBox.Name = LazyStringTable.axs();
            this.resend3AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend3AddCheckBox.TabIndex = 15;
            this.resend3AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend2AddTextBox
            // 
            this.resend2AddTextBox.Location = new System.Drawing.Point(191, 74);
            this.resend2AddTextBox.Name = LazyStringTable.axt();
            this.resend2AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend2AddTextBox.TabIndex = 14;
            this.resend2AddTextBox.Text = LazyStringTable.axu();
            // 
            // tmLab
            // 
            this.tmLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tmLab.Location = new System.Drawing.Point(41, 73);
            this.tmLab.Name = LazyStringTable.axv();
            this.tmLab.Size = new System.Drawing.Size(144, 23);
            this.tmLab.TabIndex = 13;
            this.tmLab.Text = LazyStringTable.axw();
            this.tmLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend2AddCheckBox
            // 
            this.resend2AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend2AddCheckBox.Location = new System.Drawing.Point(21, 78);
            this.resend2AddCheckBox.Name = LazyStringTable.axx();
            this.resend2AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend2AddCheckBox.TabIndex = 12;
            this.resend2AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend1AddTextBox
            // 
            this.resend1AddTextBox.Location = new System.Drawing.Point(191, 45);
            this.resend1AddTextBox.Name = LazyStringTable.axy();
            this.resend1AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend1AddTextBox.TabIndex = 11;
            this.resend1AddTextBox.Text = LazyStringTable.axz();
            // 
            // amLab
            // 
            this.amLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.amLab.Location = new System.Drawing.Point(41, 44);
            this.amLab.Name = LazyStringTable.aya();
            this.amLab.Size = new System.Drawing.Size(144, 23);
            this.amLab.TabIndex = 10;
            this.amLab.Text = LazyStringTable.ayb();
            this.amLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend1AddCheckBox
            // 
            this.resend1AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend1AddCheckBox.Location = new System.Drawing.Point(21, 48);
            this.resend1AddCheckBox.Name = LazyStringTable.ayc();
            this.resend1AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend1AddCheckBox.TabIndex = 9;
            this.resend1AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // resend0AddTextBox
            // 
            this.resend0AddTextBox.Location = new System.Drawing.Point(191, 16);
            this.resend0AddTextBox.Name = LazyStringTable.ayd();
            this.resend0AddTextBox.Size = new System.Drawing.Size(305, 22);
            this.resend0AddTextBox.TabIndex = 8;
            this.resend0AddTextBox.Text = LazyStringTable.aye();
            // 
            // pmLab
            // 
            this.pmLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pmLab.Location = new System.Drawing.Point(41, 15);
            this.pmLab.Name = LazyStringTable.ayf();
            this.pmLab.Size = new System.Drawing.Size(144, 23);
            this.pmLab.TabIndex = 7;
            this.pmLab.Text = LazyStringTable.ayg();
            this.pmLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resend0AddCheckBox
            // 
            this.resend0AddCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resend0AddCheckBox.Location = new System.Drawing.Point(21, 19);
            this.resend0AddCheckBox.Name = LazyStringTable.ayh();
            this.resend0AddCheckBox.Size = new System.Drawing.Size(15, 15);
            this.resend0AddCheckBox.TabIndex = 6;
            this.resend0AddCheckBox.UseVisualStyleBackColor = true;
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Location = new System.Drawing.Point(142, 170);
            this.subjectTextBox.Name = LazyStringTable.ayi();
            this.subjectTextBox.Size = new System.Drawing.Size(379, 22);
            this.subjectTextBox.TabIndex = 43;
            // 
            // tmLabel
            // 
            this.tmLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tmLabel.Location = new System.Drawing.Point(13, 170);
            this.tmLabel.Name = LazyStringTable.ayj();
            this.tmLabel.Size = new System.Drawing.Size(122, 23);
            this.tmLabel.TabIndex = 42;
            this.tmLabel.Text = LazyStringTable.ayk();
            this.tmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recipientAddressTextBox
            // 
            this.recipientAddressTextBox.Location = new System.Drawing.Point(141, 139);
            this.recipientAddressTextBox.Name = LazyStringTable.ayl();
            this.recipientAddressTextBox.Size = new System.Drawing.Size(171, 22);
            this.recipientAddressTextBox.TabIndex = 41;
            // 
            // recipientAddressLab
            // 
            this.recipientAddressLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.recipientAddressLab.Location = new System.Drawing.Point(13, 139);
            this.recipientAddressLab.Name = LazyStringTable.aym();
            this.recipientAddressLab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.recipientAddressLab.Size = new System.Drawing.Size(89, 23);
            this.recipientAddressLab.TabIndex = 40;
            this.recipientAddressLab.Text = LazyStringTable.ayn();
            this.recipientAddressLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recipientNameTextBox
            // 
            this.recipientNameTextBox.Location = new System.Drawing.Point(142, 108);
            this.recipientNameTextBox.Name = LazyStringTable.ayo();
            this.recipientNameTextBox.Size = new System.Drawing.Size(170, 22);
            this.recipientNameTextBox.TabIndex = 37;
            // 
            // recipientNameLab
            // 
            this.recipientNameLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.recipientNameLab.Location = new System.Drawing.Point(13, 108);
            this.recipientNameLab.Name = LazyStringTable.ayp();
            this.recipientNameLab.Size = new System.Drawing.Size(122, 23);
            this.recipientNameLab.TabIndex = 36;
            this.recipientNameLab.Text = LazyStringTable.ayq();
            this.recipientNameLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(142, 46);
            this.addressTextBox.Name = LazyStringTable.ayr();
            this.addressTextBox.Size = new System.Drawing.Size(170, 22);
            this.addressTextBox.TabIndex = 35;
            // 
            // alternateNameTextBox
            // 
            this.alternateNameTextBox.Location = new System.Drawing.Point(142, 15);
            this.alternateNameTextBox.Name = LazyStringTable.ays();
            this.alternateNameTextBox.Size = new System.Drawing.Size(170, 22);
            this.alternateNameTextBox.TabIndex = 32;
            // 
            // sendLab
            // 
            this.sendLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sendLab.Location = new System.Drawing.Point(13, 15);
            this.sendLab.Name = LazyStringTable.ayt();
            this.sendLab.Size = new System.Drawing.Size(122, 23);
            this.sendLab.TabIndex = 33;
            this.sendLab.Text = LazyStringTable.ayu();
            this.sendLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addressBtn
            // 
            this.addressBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addressBtn.Location = new System.Drawing.Point(13, 46);
            this.addressBtn.Name = LazyStringTable.ayv();
            this.addressBtn.Size = new System.Drawing.Size(122, 23);
            this.addressBtn.TabIndex = 34;
            this.addressBtn.Text = LazyStringTable.ayw();
            this.addressBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(359, 528);
            this.saveBtn.Name = LazyStringTable.apc();
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 48;
            this.saveBtn.Text = LazyStringTable.apf();
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // outgoingserverBtn
            // 
            this.outgoingserverBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.outgoingserverBtn.Location = new System.Drawing.Point(13, 77);
            this.outgoingserverBtn.Name = LazyStringTable.apb();
            this.outgoingserverBtn.Size = new System.Drawing.Size(122, 23);
            this.outgoingserverBtn.TabIndex = 50;
            this.outgoingserverBtn.Text = LazyStringTable.avz();
            this.outgoingserverBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // outgoingserverTextBox
            // 
            this.outgoingserverTextBox.Location = new System.Drawing.Point(142, 77);
            this.outgoingserverTextBox.Name = LazyStringTable.ayx();
            this.outgoingserverTextBox.Size = new System.Drawing.Size(170, 22);
            this.outgoingserverTextBox.TabIndex = 49;
            // 
            // portBtn
            // 
            this.portBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.portBtn.Location = new System.Drawing.Point(318, 77);
            this.portBtn.Name = LazyStringTable.apg();
            this.portBtn.Size = new System.Drawing.Size(135, 23);
            this.portBtn.TabIndex = 52;
            this.portBtn.Text = LazyStringTable.ayy();
            this.portBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new System.Drawing.Point(459, 77);
            this.portTextBox.Name = LazyStringTable.ayz();
            this.portTextBox.Size = new System.Drawing.Size(62, 22);
            this.portTextBox.TabIndex = 51;
            this.portTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GustComNumber_KeyPress);
            // 
            // pwLab
            // 
            this.pwLab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pwLab.Location = new System.Drawing.Point(320, 46);
            this.pwLab.Name = LazyStringTable.aph();
            this.pwLab.Size = new System.Drawing.Size(133, 23);
            this.pwLab.TabIndex = 53;
            this.pwLab.Text = LazyStringTable.aza();
            this.pwLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pwTextBox
            // 
            this.pwTextBox.Location = new System.Drawing.Point(460, 46);
            this.pwTextBox.Name = LazyStringTable.azb();
            this.pwTextBox.PasswordChar = '*';
            this.pwTextBox.Size = new System.Drawing.Size(61, 22);
            this.pwTextBox.TabIndex = 54;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(446, 528);
            this.cancelBtn.Name = LazyStringTable.ape();
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 55;
            this.cancelBtn.Text = LazyStringTable.azc();
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // testBtn
            // 
            this.testBtn.Location = new System.Drawing.Point(354, 14);
            this.testBtn.Name = LazyStringTable.azd();
            this.testBtn.Size = new System.Drawing.Size(167, 25);
            this.testBtn.TabIndex = 56;
            this.testBtn.Text = LazyStringTable.aze();
            this.testBtn.UseVisualStyleBackColor = true;
            this.testBtn.Click += new System.EventHandler(this.testBtn_Click);
            // 
            // sslCheckBox
            // 
            this.sslCheckBox.AutoSize = true;
            this.sslCheckBox.Location = new System.Drawing.Point(444, 111);
            this.sslCheckBox.Name = LazyStringTable.ast();
            this.sslCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sslCheckBox.Size = new System.Drawing.Size(75, 16);
            this.sslCheckBox.TabIndex = 57;
            this.sslCheckBox.Text = LazyStringTable.azf();
            this.sslCheckBox.UseVisualStyleBackColor = true;
            // 
            // EmailSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(539, 561);
            this.Controls.Add(this.sslCheckBox);
            this.Controls.Add(this.outgoingserverTextBox);
            this.Controls.Add(this.testBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.pwLab);
            this.Controls.Add(this.pwTextBox);
            this.Controls.Add(this.portBtn);
            this.Controls.Add(this.portTextBox);
            this.Controls.Add(this.outgoingserverBtn);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.addressgb);
            this.Controls.Add(this.subjectTextBox);
            this.Controls.Add(this.tmLabel);
            this.Controls.Add(this.addressBtn);
            this.Controls.Add(this.recipientAddressTextBox);
            this.Controls.Add(this.sendLab);
            this.Controls.Add(this.recipientAddressLab);
            this.Controls.Add(this.alternateNameTextBox);
            this.Controls.Add(this.addressTextBox);
            this.Controls.Add(this.recipientNameTextBox);
            this.Controls.Add(this.recipientNameLab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LazyStringTable.apk())));
            this.MaximizeBox = false;
            this.Name = LazyStringTable.azg();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LazyStringTable.azh();
            this.addressgb.ResumeLayout(false);
            this.addressgb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox addressgb;
        private System.Windows.Forms.TextBox resend6AddTextBox;
        private System.Windows.Forms.Label lmLab;
        private System.Windows.Forms.CheckBox resend6AddCheckBox;
        private System.Windows.Forms.TextBox resend9AddTextBox;
        private System.Windows.Forms.Label ecLab;
        private System.Windows.Forms.CheckBox resend9AddCheckBox;
        private System.Windows.Forms.TextBox resend8AddTextBox;
        private System.Windows.Forms.Label pcLab;
        private System.Windows.Forms.CheckBox resend8AddCheckBox;
        private System.Windows.Forms.TextBox resend5AddTextBox;
        private System.Windows.Forms.Label MmLab;
        private System.Windows.Forms.CheckBox resend5AddCheckBox;
        private System.Windows.Forms.TextBox resend4AddTextBox;
        private System.Windows.Forms.Label cmLab;
        private System.Windows.Forms.CheckBox resend4AddCheckBox;
        private System.Windows.Forms.TextBox resend3AddTextBox;
        private System.Windows.Forms.Label smLab;
        private System.Windows.Forms.CheckBox resend3AddCheckBox;
        private System.Windows.Forms.TextBox resend2AddTextBox;
        private System.Windows.Forms.Label tmLab;
        private System.Windows.Forms.CheckBox resend2AddCheckBox;
        private System.Windows.Forms.TextBox resend1AddTextBox;
        private System.Windows.Forms.Label amLab;
        private System.Windows.Forms.CheckBox resend1AddCheckBox;
        private System.Windows.Forms.TextBox resend0AddTextBox;
        private System.Windows.Forms.Label pmLab;
        private System.Windows.Forms.CheckBox resend0AddCheckBox;
        private System.Windows.Forms.TextBox subjectTextBox;
        private System.Windows.Forms.Label tmLabel;
        private System.Windows.Forms.TextBox recipientAddressTextBox;
        private System.Windows.Forms.Label recipientAddressLab;
        private System.Windows.Forms.TextBox recipientNameTextBox;
        private System.Windows.Forms.Label recipientNameLab;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.TextBox alternateNameTextBox;
        private System.Windows.Forms.Label sendLab;
        private System.Windows.Forms.Label addressBtn;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Label outgoingserverBtn;
        private System.Windows.Forms.TextBox outgoingserverTextBox;
        private System.Windows.Forms.Label portBtn;
        private System.Windows.Forms.TextBox portTextBox;
        private System.Windows.Forms.Label pwLab;
        private System.Windows.Forms.TextBox pwTextBox;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button testBtn;
        private System.Windows.Forms.TextBox resend7AddTextBox;
        private System.Windows.Forms.Label remindLab;
        private System.Windows.Forms.CheckBox resend7AddCheckBox;
        private System.Windows.Forms.CheckBox sslCheckBox;
    }
}
