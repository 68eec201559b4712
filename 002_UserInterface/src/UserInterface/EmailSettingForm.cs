/*
 * Shows, edits and saves mail settings that are kept as encrypted lines in a file under the
 * startup folder. Construction reads that file, decrypts it line by line with
 * AES.DecryptStringArray and fills the controls from fixed entries: 8 for the sender, 9 for the
 * outgoing server, 10 for the recipient and subject, and 13 to 22 for the ten flag-and-address
 * rows in the group box. Saving rebuilds those same entries from the controls, encrypts every line
 * again, writes the file, sends a command through the NetClient set by UseNet and closes the form.
 * The test button checks the fields, stores entries 8 to 10 the same way and passes them to
 * sendMail, which runs a command through a hidden child process and reads its output to choose a
 * success or failure message. The password field is also encoded with EnCode before it goes into
 * entry 8 and decoded with DeCode when it is read back.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.IO;
using Encryption;
using Resources2;

//《EmailSettingForm》 郵件的帳號密碼設定
namespace UserInterface {
    public partial class EmailSettingForm : Form {
        /// <summary>
        /// Set only by UseNet. saveBtn_Click calls it after writing the file, so UseNet has to be
        /// called before the save button is pressed.
        /// </summary>
        private NetClient client;
        /// <summary>
        /// Appended to Application.StartupPath by plain string concatenation on every read and
        /// write of the settings file.
        /// </summary>
        private readonly string filePath = LazyStringTable.atp();
        /// <summary>
        /// InitializeComponent has to run first because setFont assigns to the controls it creates.
        /// setFont also reads and decrypts the settings file, so any missing file or malformed
        /// entry throws out of this constructor.
        /// </summary>
        public EmailSettingForm() {
            InitializeComponent();           
            setFont();
        }
        /// <summary>
        /// Picks the same fonts as setFont, from newGeneralForm.LanguageInd. Unlike setFont it
        /// never reads the settings file, so it can be called on an open form without reloading or
        /// replacing what the user has typed.
        /// </summary>
        public void ChangeLanguage(bool changLan) {
            // Index 11 uses the aru family at 9pt. Index 12 uses the apa family at 12pt. Any other
            // index uses apa at 9pt. The SSL check box and the text boxes keep their designer
            // fonts in every branch.
            if (newGeneralForm.LanguageInd == 11) {
                sendLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                testBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                addressBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                pwLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                outgoingserverBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                portBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                recipientNameLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                recipientAddressLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                tmLabel.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                addressgb.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                pmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                amLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                tmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                smLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                cmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                MmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                lmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                remindLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                pcLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                ecLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                saveBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                cancelBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
            } else if (newGeneralForm.LanguageInd == 12) {
                sendLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                testBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                addressBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                pwLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                outgoingserverBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                portBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                recipientNameLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                recipientAddressLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                tmLabel.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                addressgb.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                pmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                amLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                tmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                smLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                cmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                MmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                lmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                remindLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                pcLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                ecLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                saveBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                cancelBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
            } else {
                sendLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                testBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                addressBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                pwLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                outgoingserverBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                portBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                recipientNameLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                recipientAddressLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                tmLabel.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                addressgb.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                pmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                amLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                tmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                smLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                cmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                MmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                lmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                remindLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                pcLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                ecLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                saveBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                cancelBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
            }
            // When changLan is false, only the fonts change and every caption keeps its current
            // text.
            if (changLan) {
                this.Text = Form1.words[38];
                // Caption labels beside input fields get a Form1.words entry with the shared arv
                // suffix. Buttons, the group box and the row labels in the group box take the bare
                // word.
                sendLab.Text = Form1.words[151] + LazyStringTable.arv();
                testBtn.Text = Form1.words[152];
                addressBtn.Text = Form1.words[153] + LazyStringTable.arv();
                pwLab.Text = Form1.words[154] + LazyStringTable.arv();
                outgoingserverBtn.Text = Form1.words[155] + LazyStringTable.arv();
                portBtn.Text = Form1.words[156] + LazyStringTable.arv();
                recipientNameLab.Text = Form1.words[157] + LazyStringTable.arv();
                recipientAddressLab.Text = Form1.words[158] + LazyStringTable.arv();
                tmLabel.Text = Form1.words[159] + LazyStringTable.arv();
                // The word indexes do not follow row order, for example pmLab 103, amLab 104,
                // tmLab 107. Each row label therefore has to be mapped on its own when words are
                // added or moved.
                addressgb.Text = Form1.words[166];
                pmLab.Text = Form1.words[103];
                amLab.Text = Form1.words[104];
                tmLab.Text = Form1.words[107];
                smLab.Text = Form1.words[70];
                cmLab.Text = Form1.words[72];
                MmLab.Text = Form1.words[106];
                lmLab.Text = Form1.words[91];
                remindLab.Text = Form1.words[105];
                pcLab.Text = Form1.words[82];
                ecLab.Text = Form1.words[85];
                saveBtn.Text = Form1.words[22];
                cancelBtn.Text = Form1.words[23];
            }
        }
        /// <summary>
        /// Called once from the constructor. It applies the same fonts and captions as
        /// ChangeLanguage(true), then loads every field from the settings file.
        /// </summary>
        private void setFont() {
            if (newGeneralForm.LanguageInd == 11) {
                sendLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                testBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                addressBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                pwLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                outgoingserverBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                portBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                recipientNameLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                recipientAddressLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                tmLabel.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                addressgb.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                pmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                amLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                tmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                smLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                cmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                MmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                lmLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                remindLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                pcLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                ecLab.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                saveBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
                cancelBtn.Font = new Font(LazyStringTable.aru(), 9F, System.Drawing.FontStyle.Regular);
            } else if (newGeneralForm.LanguageInd == 12) {
                sendLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                testBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                addressBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                pwLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                outgoingserverBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                portBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                recipientNameLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                recipientAddressLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                tmLabel.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                addressgb.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                pmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                amLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                tmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                smLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                cmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                MmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                lmLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                remindLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                pcLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                ecLab.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                saveBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
                cancelBtn.Font = new Font(LazyStringTable.apa(), 12F, System.Drawing.FontStyle.Regular);
            } else {

                sendLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                testBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                addressBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                pwLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                outgoingserverBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                portBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                recipientNameLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                recipientAddressLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                tmLabel.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                addressgb.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                pmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                amLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                tmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                smLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                cmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                MmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                lmLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                remindLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                pcLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                ecLab.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                saveBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
                cancelBtn.Font = new Font(LazyStringTable.apa(), 9F, System.Drawing.FontStyle.Regular);
            }
            // Unlike ChangeLanguage, the captions here are always set, whatever the language flag.
            this.Text = Form1.words[38];
            sendLab.Text = Form1.words[151] + LazyStringTable.arv();
            testBtn.Text = Form1.words[152];
            addressBtn.Text = Form1.words[153] + LazyStringTable.arv();
            pwLab.Text = Form1.words[154] + LazyStringTable.arv();
            outgoingserverBtn.Text = Form1.words[155] + LazyStringTable.arv();
            portBtn.Text = Form1.words[156] + LazyStringTable.arv();
            recipientNameLab.Text = Form1.words[157] + LazyStringTable.arv();
            recipientAddressLab.Text = Form1.words[158] + LazyStringTable.arv();
            tmLabel.Text = Form1.words[159] + LazyStringTable.arv();
            addressgb.Text = Form1.words[166];
            pmLab.Text = Form1.words[103];
            amLab.Text = Form1.words[104];
            tmLab.Text = Form1.words[107];
            smLab.Text = Form1.words[70];
            cmLab.Text = Form1.words[72];
            MmLab.Text = Form1.words[106];
            lmLab.Text = Form1.words[91];
            remindLab.Text = Form1.words[105];
            pcLab.Text = Form1.words[82];
            ecLab.Text = Form1.words[85];
            saveBtn.Text = Form1.words[22];
            cancelBtn.Text = Form1.words[23];
            // Every index from 8 to 22 is read below, so the decrypted file must have at least 23
            // lines. With fewer, an IndexOutOfRangeException escapes to the constructor.
            string[] lines = System.IO.File.ReadAllLines(Application.StartupPath + filePath);
            lines = AES.DecryptStringArray(lines);
            //寄件帳號
            string[] senderSettings = lines[8].Split(',');
            // Entry 8 holds the prefixed name, the address and the encoded password, in that
            // order. The name is recovered by dropping the first 5 characters of field 0, so the
            // prefix that save writes before the name must stay 5 characters long.
            addressTextBox.Text = senderSettings[1];
            //寄件名
            alternateNameTextBox.Text = senderSettings[0].Substring(5, senderSettings[0].Length - 5);
            //寄件密碼
            pwTextBox.Text = DeCode(senderSettings[2]);
            // Entry 9 holds the prefixed server, then the port, then an optional SSL flag. The
            // server prefix is 12 characters. A two-field entry such as "…,25" gives Length 2, and
            // the && stops before index 2, so the box stays unchecked. A third field that is not
            // True or False makes bool.Parse throw.
            string[] mailoutgoingServer = lines[9].Split(',');
            outgoingserverTextBox.Text = mailoutgoingServer[0].Substring(12, mailoutgoingServer[0].Length - 12);
            portTextBox.Text = mailoutgoingServer[1];
            sslCheckBox.Checked = (mailoutgoingServer.Length == 3) && bool.Parse(mailoutgoingServer[2]);
            //預設主旨
            string[] defaultSubject = lines[10].Split(',');
            // Entry 10 holds a 3-character prefix with the recipient name, then the recipient
            // address, then the subject. Save removes the joining string from the name and the
            // subject so that they stay in fields 0 and 2.
            recipientNameTextBox.Text = defaultSubject[0].Substring(3, defaultSubject[0].Length - 3);
            recipientAddressTextBox.Text = defaultSubject[1];
            subjectTextBox.Text = defaultSubject[2];
            //轉入中間匣後是否要發送
            string[] toreSend = lines[13].Split(',');
            // Each resend entry is a flag followed by an address. The box is only ever set to
            // true, never cleared, so an unmarked entry relies on the designer default of
            // unchecked. An entry with no separator makes index 1 throw.
            if (toreSend[0] == LazyStringTable.avn())
                resend0AddCheckBox.Checked = true;

            // The address is loaded whether or not the row is marked, so an address stored with an
            // unchecked row is kept and shown.
            resend0AddTextBox.Text = toreSend[1];
            //轉入編輯匣後是否要發送
            string[] toereSend = lines[14].Split(',');
            if (toereSend[0] == LazyStringTable.avn())
                resend1AddCheckBox.Checked = true;
            resend1AddTextBox.Text = toereSend[1];
            //轉入完成匣後是否要發送
            string[] toCompleteSend = lines[15].Split(',');
            if (toCompleteSend[0] == LazyStringTable.avn())
                resend2AddCheckBox.Checked = true;
            resend2AddTextBox.Text = toCompleteSend[1];
            //轉入已上傳匣後是否要發送
            string[] toleftSend = lines[16].Split(',');
            if (toleftSend[0] == LazyStringTable.avn())
                resend3AddCheckBox.Checked = true;
            resend3AddTextBox.Text = toleftSend[1];
            //辨識失敗匣後是否要發送
            string[] failureSend = lines[17].Split(',');
            if (failureSend[0] == LazyStringTable.avn())
                resend4AddCheckBox.Checked = true;
            resend4AddTextBox.Text = failureSend[1];
            //錯誤匣後是否要發送
            string[] errorSend = lines[18].Split(',');
            if (errorSend[0] == LazyStringTable.avn())
                resend5AddCheckBox.Checked = true;
            resend5AddTextBox.Text = errorSend[1];
            //不收取匣後是否要發送
            string[] notReceiveSend = lines[19].Split(',');
            if (notReceiveSend[0] == LazyStringTable.avn())
                resend6AddCheckBox.Checked = true;
            resend6AddTextBox.Text = notReceiveSend[1];
            //轉入排程匣後是否要發送
            string[] toleReceiveSend = lines[20].Split(',');
            if (toleReceiveSend[0] == LazyStringTable.avn())
                resend7AddCheckBox.Checked = true;
            resend7AddTextBox.Text = toleReceiveSend[1];
            //轉入等候指定匣後是否要發送
            string[] committedReceiveSend = lines[21].Split(',');
            if (committedReceiveSend[0] == LazyStringTable.avn())
                resend8AddCheckBox.Checked = true;
            resend8AddTextBox.Text = committedReceiveSend[1];
            //轉入備援處理匣後是否要發送
            string[] toSpareProceReceiveSend = lines[22].Split(',');
            if (toSpareProceReceiveSend[0] == LazyStringTable.avn())
                resend9AddCheckBox.Checked = true;
            resend9AddTextBox.Text = toSpareProceReceiveSend[1];
        }
        //email測試
        private void testBtn_Click(object sender, EventArgs e) {
            // The checks run in order, and the first one that fails shows its own message and ends
            // the click. Nothing is written or sent until every check passes. Empty-field checks
            // compare against the shared aqw value.
            if (alternateNameTextBox.Text == LazyStringTable.aqw()) {
                MessageBox.Show(LazyStringTable.avo());
            } else if(addressTextBox.Text == LazyStringTable.aqw()){
                MessageBox.Show(LazyStringTable.avp());
            } else if ((addressTextBox.Text.Contains(LazyStringTable.avq()) == true && addressTextBox.Text.StartsWith(LazyStringTable.avq()) == false) == false || addressTextBox.Text.EndsWith(LazyStringTable.avq()) == true) {
                MessageBox.Show(LazyStringTable.avr());
            } else if (outgoingserverTextBox.Text == LazyStringTable.aqw()) {
                MessageBox.Show(LazyStringTable.avs());
            } else if (portTextBox.Text == LazyStringTable.aqw()) {
                MessageBox.Show(LazyStringTable.avt());
            } else if (recipientNameTextBox.Text == LazyStringTable.aqw()) {
                MessageBox.Show(LazyStringTable.avu());
            } else if (recipientAddressTextBox.Text == LazyStringTable.aqw()) {
                MessageBox.Show(LazyStringTable.avv());
            } else if ((recipientAddressTextBox.Text.Contains(LazyStringTable.avq()) == true && recipientAddressTextBox.Text.StartsWith(LazyStringTable.avq()) == false) == false || recipientAddressTextBox.Text.EndsWith(LazyStringTable.avq()) == true) {
                MessageBox.Show(LazyStringTable.avr());
            } else if (pwTextBox.Text == LazyStringTable.aqw()) {//password
                MessageBox.Show(LazyStringTable.avw());
            } else {
                // Any exception from the file, from AES or from EnCode lands in the catch and
                // shows words[177]. Exceptions caught inside sendMail's own try never reach it.
                try {
                    string alternateName = this.alternateNameTextBox.Text;
                    string[] lines = System.IO.File.ReadAllLines(Application.StartupPath + filePath);
                    lines = AES.DecryptStringArray(lines);

                    // These entries are built in the same form saveBtn_Click uses, except that an
                    // empty subject is not replaced here. A passing test therefore also saves the
                    // sender, server and recipient settings.
                    lines[8] = LazyStringTable.avy() + alternateName.Replace(LazyStringTable.asf(), LazyStringTable.aqw()) + LazyStringTable.asf() + addressTextBox.Text + LazyStringTable.asf() + EnCode(pwTextBox.Text);
                    lines[9] = LazyStringTable.avz() + outgoingserverTextBox.Text + LazyStringTable.asf() + portTextBox.Text + LazyStringTable.asf() + sslCheckBox.Checked.ToString();
                    lines[10] = LazyStringTable.awa() + recipientNameTextBox.Text.Replace(LazyStringTable.asf(), LazyStringTable.aqw()) + LazyStringTable.asf() + recipientAddressTextBox.Text + LazyStringTable.asf() + subjectTextBox.Text.Replace(LazyStringTable.asf(), LazyStringTable.aqw());
                    System.IO.File.WriteAllLines(Application.StartupPath + filePath, lines);
                    
                    string[] senderSetting = new string[3];
                    string[] mailServerSetting = new string[2];
                    string[] subject = new string[3];
                    // The split is taken from the rebuilt lines before they are encrypted again.
                    // sendMail therefore gets the prefixed fields it strips, with the
                    // still-encoded password in field 2.
                    senderSetting = lines[8].Split(',');
                    mailServerSetting = lines[9].Split(',');
                    subject = lines[10].Split(',');
                    
                    // Only the copy passed to sendMail gets the awb subject. lines[10] was already
                    // built, so the file keeps the user's subject.
                    subject[2] = LazyStringTable.awb();
                    string body = LazyStringTable.awc();
                    // Encryption happens after the split because the split needs the plain
                    // entries. The second write leaves the file in the same encrypted form that
                    // saveBtn_Click and setFont expect.
                    lines = AES.EncryptStringArray(lines);
                    System.IO.File.WriteAllLines(Application.StartupPath + filePath, lines);
                    // sendMail runs only after the file has been written. Its unpacking steps sit
                    // before its own try, so a failure there shows words[177] from this catch.
                    sendMail(senderSetting, mailServerSetting, subject, body);

                } catch {
                    // words[119] is the caption, and the message is the generic test failure.
                    MessageBox.Show(Form1.words[177], Form1.words[119]);
                }

            }
        }
        /// <summary>
        /// Unpacks the fields by dropping the same 5, 12 and 3 character prefixes that setFont
        /// drops. Spaces in the sender name become underscores, so "Mail Bot" is passed as
        /// "Mail_Bot".
        /// </summary>
        private void sendMail(string[] senderSetting, string[] mailServerSetting,string[] subject,string body) {
            string alternateName = senderSetting[0].Substring(5, senderSetting[0].Length - 5).Replace(' ', '_');
            //sendMail from
            string from = senderSetting[1];
            // This is the Base64 text EnCode produced, not the typed password. It is passed on in
            // that form.
            string pw = senderSetting[2];
            string stmp = mailServerSetting[0].Substring(12, mailServerSetting[0].Length - 12);
            string port = mailServerSetting[1];
            // Index 2 exists because testBtn_Click always builds entry 9 with three fields.
            string ssl = mailServerSetting[2];
            string subject1 = subject[0].Substring(3, subject[0].Length - 3);
            string subject2 = subject[1];
            string subject3 = subject[2];
            string testbody = body;
            Process p = new Process();
            try {

                // The first line written to the shell joins awd with the startup folder, before
                // the send command is issued.
                string cmdPath = LazyStringTable.awd() + Application.StartupPath;
                // The arguments are joined with aop. Each user-entered value goes through
                // EscapeCmdArgument. ssl, subject3 and testbody are appended unescaped, and they
                // come from bool.ToString and LazyStringTable.
                string cmdVbs = LazyStringTable.awe() + EscapeCmdArgument(alternateName) + LazyStringTable.aop() + EscapeCmdArgument(from) + LazyStringTable.aop() + EscapeCmdArgument(pw) + LazyStringTable.aop() + EscapeCmdArgument(stmp) + LazyStringTable.aop() + EscapeCmdArgument(port) + LazyStringTable.aop() + ssl + LazyStringTable.aop() + EscapeCmdArgument(subject1) + LazyStringTable.aop() + EscapeCmdArgument(subject2) + LazyStringTable.aop() + subject3 + LazyStringTable.aop() + testbody;

                // UseShellExecute has to be false for the standard streams to be redirected.
                p.StartInfo.FileName = LazyStringTable.awf();
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;//cmd的方式是true,exe的設定會是false(操作窗口doc)
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;//不顯示視窗
                p.Start();

                // Three lines are written in order: the awd line, the send command, then awg.
                p.StandardInput.WriteLine(cmdPath);
                p.StandardInput.WriteLine(cmdVbs);
                p.StandardInput.WriteLine(LazyStringTable.awg());//加入exit指定可以進行下面的串流讀取動作
                // ReadToEnd blocks the UI thread until the child process closes its output.
                string returnValue = p.StandardOutput.ReadToEnd();
                // Success is judged only by whether the collected output contains apf. Absent
                // gives words[178] and present gives words[179], both under the words[180]
                // caption.
                if (returnValue.IndexOf(LazyStringTable.apf()) == -1)
                    MessageBox.Show(Form1.words[178], Form1.words[180]);
                else
                    MessageBox.Show(Form1.words[179], Form1.words[180]);

            } catch {
                // A failure to start or talk to the process shows the same message as a failed
                // send.
                MessageBox.Show(Form1.words[178], Form1.words[180]);
            } finally {
                // The finally block runs on both paths, so the Process handle is released after a
                // success or an exception.
                p.Close();
            }
        }
        /// <summary>
        /// Puts a caret in front of each character from the listed set and copies every other
        /// character unchanged. For example "a&amp;b" becomes "a^&amp;b" and "50%" becomes "50^%".
        /// Spaces are not escaped. Null and empty input are returned as they are.
        /// </summary>
        private static string EscapeCmdArgument(string value) {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value) {
                if ("^&|<>()\"%!".IndexOf(c) >= 0)
                    escaped.Append('^');
                escaped.Append(c);
            }
            return escaped.ToString();
        }
        /// <summary>
        /// Turns the text into UTF-8 bytes and encrypts them with DES, using a key and IV built
        /// inline, and returns Base64. DESCryptoServiceProvider defaults to CBC with PKCS7 padding,
        /// so the output is a whole number of 8-byte blocks. A 5-byte password gives 8 bytes, or 12
        /// characters. An 8-byte password gives 16 bytes, or 24 characters. An empty password still
        /// gives 12 characters. Base64 contains no commas, so the result cannot split entry 8.
        /// </summary>
        public string EnCode(string EnString) {
            //Initial Vector, 1byte ~ 8Byte (unicode)            
            byte[] tmpIV = new byte[8] { 123, 123, 123, 123, 123, 123, 123, 123 };
            //Key, 1byte ~ 8Byte (unicode)
            byte[] Key = new byte[8] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] inputByteArray = Encoding.UTF8.GetBytes(EnString);
            DESCryptoServiceProvider degsp = new DESCryptoServiceProvider();
            // 輸出內容字串
            ICryptoTransform ict = degsp.CreateEncryptor(Key, tmpIV);
            byte[] encryptDatas = ict.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
            return Convert.ToBase64String(encryptDatas);
        }
        /// <summary>
        /// Reverses EnCode with the same key, IV and mode. Text that is not Base64 throws
        /// FormatException, and bad padding throws CryptographicException. setFont calls it without
        /// a try, so either one aborts construction of the form.
        /// </summary>
        public string DeCode(string DeString) {
            ////Initial Vector, 1byte ~ 8Byte (unicode)            
            byte[] tmpIV = new byte[8] { 123, 123, 123, 123, 123, 123, 123, 123 };
            //Key, 1byte ~ 8Byte (unicode)
            byte[] Key = new byte[8] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] inputByteArray = Convert.FromBase64String(DeString);
            DESCryptoServiceProvider degsp = new DESCryptoServiceProvider();
            // 輸出內容字串
            ICryptoTransform ict = degsp.CreateDecryptor(Key, tmpIV);
            byte[] decryptDatas = ict.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
            return Encoding.UTF8.GetString(decryptDatas);
        }
        //設定email
        private void saveBtn_Click(object sender, EventArgs e) {
            // Unlike testBtn_Click, no field is validated before saving. The file has to exist and
            // decrypt, or the exception leaves the form open with nothing written.
            string[] lines = System.IO.File.ReadAllLines(Application.StartupPath + filePath);
            lines = AES.DecryptStringArray(lines);

            // An empty subject is replaced with aop in the text box as well as in the file, so the
            // form shows what was stored.
            subjectTextBox.Text = subjectTextBox.Text.Length == 0 ? LazyStringTable.aop() : subjectTextBox.Text;//如果是空值
            // Uses the same format as testBtn_Click. The joining string is removed from the sender
            // name, the recipient name and the subject, but not from the two addresses or the
            // server.
            lines[8] = LazyStringTable.avy() + alternateNameTextBox.Text.Replace(LazyStringTable.asf(), LazyStringTable.aqw()) + LazyStringTable.asf() + addressTextBox.Text + LazyStringTable.asf() + EnCode(pwTextBox.Text);
            lines[9] = LazyStringTable.avz() + outgoingserverTextBox.Text + LazyStringTable.asf() + portTextBox.Text + LazyStringTable.asf() + sslCheckBox.Checked.ToString();
            lines[10] = LazyStringTable.awa() + recipientNameTextBox.Text.Replace(LazyStringTable.asf(), LazyStringTable.aqw()) + LazyStringTable.asf() + recipientAddressTextBox.Text + LazyStringTable.asf() + subjectTextBox.Text.Replace(LazyStringTable.asf(), LazyStringTable.aqw());
            // 轉入中間匣後是否要發送
            if (resend0AddCheckBox.Checked == true)
                lines[13] = LazyStringTable.awh() + resend0AddTextBox.Text;
            else
                lines[13] = LazyStringTable.awi() + resend0AddTextBox.Text;
            // 轉入編輯匣後是否要發送
            if (resend1AddCheckBox.Checked == true)
                lines[14] = LazyStringTable.awh() + resend1AddTextBox.Text;
            else
                lines[14] = LazyStringTable.awi() + resend1AddTextBox.Text;
            // 轉入完成匣後是否要發送
            if (resend2AddCheckBox.Checked == true)
                lines[15] = LazyStringTable.awh() + resend2AddTextBox.Text;
            else
                lines[15] = LazyStringTable.awi() + resend2AddTextBox.Text;
            // 轉入已上傳匣後是否要發送
            if (resend3AddCheckBox.Checked == true)
                lines[16] = LazyStringTable.awh() + resend3AddTextBox.Text;
            else
                lines[16] = LazyStringTable.awi() + resend3AddTextBox.Text;
            // 辨識失敗匣後是否要發送
            if (resend4AddCheckBox.Checked == true)
                lines[17] = LazyStringTable.awh() + resend4AddTextBox.Text;
            else
                lines[17] = LazyStringTable.awi() + resend4AddTextBox.Text;
            // 錯誤匣後是否要發送
            if (resend5AddCheckBox.Checked == true)
                lines[18] = LazyStringTable.awh() + resend5AddTextBox.Text;
            else
                lines[18] = LazyStringTable.awi() + resend5AddTextBox.Text;
            // 不收取匣後是否要發送
            if (resend6AddCheckBox.Checked == true)
                lines[19] = LazyStringTable.awh() + resend6AddTextBox.Text;
            else
                lines[19] = LazyStringTable.awi() + resend6AddTextBox.Text;
            // 轉入排程匣後是否要發送
            if (resend7AddCheckBox.Checked == true)
                lines[20] = LazyStringTable.awh() + resend7AddTextBox.Text;
            else
                lines[20] = LazyStringTable.awi() + resend7AddTextBox.Text;
            // 轉入等候指定匣後是否要發送
            if (resend8AddCheckBox.Checked == true)
                lines[21] = LazyStringTable.awh() + resend8AddTextBox.Text;
            else
                lines[21] = LazyStringTable.awi() + resend8AddTextBox.Text;
            // 轉入備援處理匣後是否要發送
            if (resend9AddCheckBox.Checked == true)
                lines[22] = LazyStringTable.awh() + resend9AddTextBox.Text;
            else
                lines[22] = LazyStringTable.awi() + resend9AddTextBox.Text;
            // Rows 13 to 22 above were each rebuilt from one check box and one text box. The awh
            // prefix marks a checked row and awi an unchecked one. Every entry outside 8 to 10 and
            // 13 to 22 passes through the decrypt and encrypt round trip unchanged.
            lines = AES.EncryptStringArray(lines);
            System.IO.File.WriteAllLines(Application.StartupPath + filePath, lines);

            // The awj command goes out only after the file is saved. If client is null or the send
            // throws, the new settings stay on disk and the form stays open.
            client.ClientSendCommand(LazyStringTable.awj());
            this.Close();
        }
        /// <summary>
        /// Takes an object and casts it, so a non-NetClient throws InvalidCastException. A null
        /// value is accepted and only fails later, at save time.
        /// </summary>
        public void UseNet(object _po) {
            client = (NetClient)_po;
        }
        //CancelBtn
        private void CancelBtn_Click(object sender, EventArgs e) {
            // Closes without writing. Entries 8 to 10 may already have been stored by an earlier
            // test, and Cancel does not undo that.
            this.Close();
        }
        //限制文字輸入
        private void GustComNumber_KeyPress(object sender, KeyPressEventArgs e) {
            // Only digits and control characters such as Backspace reach the port box. Setting
            // Handled to true drops every other key, so letters and punctuation cannot be typed.
            if ((Char.IsDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) {
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }
    }
}
