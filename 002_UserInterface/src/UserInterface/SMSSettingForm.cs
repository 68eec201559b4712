/*
 * Loads and edits the SMS part of an AES-encrypted configuration file: the sending mode, account
 * ID, secret, URL, service name, sender, and ten line entries, each with a checkbox and a text.
 * The constructor builds the controls and then runs the private ChangeLanguage, which sets fonts
 * and captions and fills every box from entries 24 to 38 of the decrypted line array. OK and Test
 * each re-read the whole file, replace entries 24 to 26 (OK also replaces 29 to 38), re-encrypt
 * every line and write the file back. Test then runs a command through a redirected child process
 * and judges the result by searching its output. OK sends a command through the NetClient, so
 * UseNet must be called before OK is pressed. Account secrets get a second layer of encoding
 * inside the file through the DES-based EnCode/DeCode pair.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Encryption;
using System.Security.Cryptography;
using System.Diagnostics;
using Resources2;

namespace UserInterface
{
    public partial class SMSSettingForm : Form 
    {
        #region 宣告變數區
        /// <summary>
        /// Set only by UseNet. Button_OK_Click calls ClientSendCommand on it, so it must be set
        /// before OK is clicked or that call throws NullReferenceException.
        /// </summary>
        NetClient _NetClient;
        /// <summary>
        /// Joined directly onto Application.StartupPath in every read and write with no separator
        /// added, so any path separator has to come from this name itself.
        /// </summary>
        string configFileName = LazyStringTable.ConfigFileName();
        #endregion 宣告變數區

        #region SMSSettingForm更新2012/05/20(日)
        /// <summary>
        /// 建構子，初始化物件
        /// </summary>
        public SMSSettingForm()
        {
            //初始物件元件
            InitializeComponent();
            //改變語系
            ChangeLanguage();
        }
        #endregion

        #region 更換語系ChangeLanguage更新2012/06/25(一) 
        /// <summary>
        /// Public overload for re-applying the language after the form exists. It always resets
        /// fonts but replaces captions only when changLan is true. Unlike the private overload, it
        /// does not reload values from the configuration file, so edits already typed into the
        /// boxes survive.
        /// </summary>
        public void ChangeLanguage(bool changLan)
        {
            // LanguageInd picks the font: 11 gives AeriaFont at 9 pt, 12 gives VNUtimeFont at 12
            // pt, and any other value falls through to VNUtimeFont at 9 pt. A new Font object is
            // created for every control on every call.
            if (newGeneralForm.LanguageInd == 11)//英文
            {
                //字型
                Label_Service.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_ID.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Pwd.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Url.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Sender.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Button_Test.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                groupBox_Line.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line1.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line2.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line3.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line4.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line5.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line6.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line7.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line8.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line9.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line10.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);

                Button_OK.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Button_Cancel.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
            }
            else if (newGeneralForm.LanguageInd == 12)//越語
            {
                //字型
                Label_Service.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_ID.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Pwd.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Url.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Sender.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Button_Test.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                groupBox_Line.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line1.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line2.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line3.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line4.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line5.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line6.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line7.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line8.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line9.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line10.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);

                Button_OK.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Button_Cancel.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
            }
            else//中文
            {
                //字型
                Label_Service.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_ID.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Pwd.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Url.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Sender.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Button_Test.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                groupBox_Line.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line1.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line2.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line3.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line4.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line5.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line6.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line7.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line8.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line9.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line10.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);

                Button_OK.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Button_Cancel.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
            }

            // Captions come from Form1.words by fixed index, so each index must match the word
            // table. The five top labels get SMSSetting_Word() appended; the line labels and
            // buttons do not.
            if (changLan==true)
            {
                //文字
                Label_Service.Text = Form1.words[160] + LazyStringTable.SMSSetting_Word();
                Label_ID.Text = Form1.words[161] + LazyStringTable.SMSSetting_Word();
                Label_Pwd.Text = Form1.words[162] + LazyStringTable.SMSSetting_Word();
                Label_Url.Text = Form1.words[163] + LazyStringTable.SMSSetting_Word();
                Label_Sender.Text = Form1.words[164] + LazyStringTable.SMSSetting_Word();
                Button_Test.Text = Form1.words[165];
                groupBox_Line.Text = Form1.words[166];
                Label_Line1.Text = Form1.words[103];
                Label_Line2.Text = Form1.words[104];
                Label_Line3.Text = Form1.words[107];
                Label_Line4.Text = Form1.words[70];
                Label_Line5.Text = Form1.words[72];
                Label_Line6.Text = Form1.words[106];
                Label_Line7.Text = Form1.words[91];
                Label_Line8.Text = Form1.words[105];
                Label_Line9.Text = Form1.words[82];
                Label_Line10.Text = Form1.words[85];

                Button_Cancel.Text = Form1.words[23];
                Button_OK.Text = Form1.words[22];
            }
        }
        #endregion

        #region 改變語系ChangeLanguage更新2012/05/14(一)
        ///<summary>
        /// 這個 method 可以改變語系
        /// 使用時機：
        /// 載入一個功能時
        /// </summary>
        private void ChangeLanguage()
        {
            // Called once from the constructor, after InitializeComponent, because every control
            // it touches is created there. It does what the public overload does with changLan
            // true and then loads the saved settings. A missing file or a file with too few lines
            // makes it throw while the form is being constructed.
            if (newGeneralForm.LanguageInd == 11)//英文
            {
                //字型
                Label_Service.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_ID.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Pwd.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Url.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Sender.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Button_Test.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                groupBox_Line.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line1.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line2.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line3.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line4.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line5.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line6.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line7.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line8.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line9.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Label_Line10.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);

                Button_OK.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
                Button_Cancel.Font = new System.Drawing.Font(LazyStringTable.AeriaFont(), 9, FontStyle.Regular);
            }
            else if (newGeneralForm.LanguageInd == 12)//越語
            {
                //字型
                Label_Service.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_ID.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Pwd.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Url.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Sender.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Button_Test.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                groupBox_Line.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line1.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line2.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line3.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line4.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line5.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line6.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line7.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line8.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line9.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Label_Line10.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);

                Button_OK.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
                Button_Cancel.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 12, FontStyle.Regular);
            }
            else//中文
            {
                //字型
                Label_Service.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_ID.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Pwd.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Url.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Sender.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Button_Test.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                groupBox_Line.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line1.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line2.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line3.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line4.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line5.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line6.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line7.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line8.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line9.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Label_Line10.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);

                Button_OK.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
                Button_Cancel.Font = new System.Drawing.Font(LazyStringTable.VNUtimeFont(), 9, FontStyle.Regular);
            }

            //文字
            Label_Service.Text = Form1.words[160] + LazyStringTable.SMSSetting_Word();
            Label_ID.Text = Form1.words[161] + LazyStringTable.SMSSetting_Word();
            Label_Pwd.Text = Form1.words[162] + LazyStringTable.SMSSetting_Word();
            Label_Url.Text = Form1.words[163] + LazyStringTable.SMSSetting_Word();
            Label_Sender.Text = Form1.words[164] + LazyStringTable.SMSSetting_Word();
            Button_Test.Text = Form1.words[165];
            groupBox_Line.Text = Form1.words[166];
            Label_Line1.Text = Form1.words[103];
            Label_Line2.Text = Form1.words[104];
            Label_Line3.Text = Form1.words[107];
            Label_Line4.Text = Form1.words[70];
            Label_Line5.Text = Form1.words[72];
            Label_Line6.Text = Form1.words[106];
            Label_Line7.Text = Form1.words[91];
            Label_Line8.Text = Form1.words[105];
            Label_Line9.Text = Form1.words[82];
            Label_Line10.Text = Form1.words[85];

            Button_Cancel.Text = Form1.words[23];
            Button_OK.Text = Form1.words[22];


            // Reads the whole file and decrypts every line at once. The entries used below go up
            // to index 38, so the file needs at least 39 lines or an IndexOutOfRangeException
            // follows.
            string[] Lines = System.IO.File.ReadAllLines(Application.StartupPath + configFileName);
            Lines = AES.DecryptStringArray(Lines);//全部解密
            string[] SplitResult;
            // SplitResult is reused for each entry in turn, while SplitAccount keeps the fields of
            // entry 25 for the sender lookup that runs while SplitResult still holds entry 24.
            string[] SplitAccount;
            
            //選擇簡訊模式
            SplitResult = Lines[24].Split(',');
            // Entry 24 holds the mode text and the service name; entry 25 holds the account ID and
            // an encoded secret. Each is stored as comma-separated fields.
            SplitAccount = Lines[25].Split(',');
            // Setting Text to a string that matches one of the three items also selects that item.
            // This raises ComboBox_InterInd_SelectedIndexChanged, which decides which boxes are
            // enabled.
            comboBox_InterInd.Text = SplitResult[0];

            // GetString993() is the third item added in the designer, index 2, the same index the
            // selection handler treats as the service-name mode. Only in that mode are the service
            // name and sender loaded.
            if (comboBox_InterInd.Text == LazyStringTable.GetString993())
            {
                textBox_ServiceName.Visible = true;
                textBox_Sender.Visible = true;
                // The service name is read from the second comma field of entry 24. If the stored
                // line has no comma, index 1 throws.
                textBox_ServiceName.Text = SplitResult[1]; ;
                // The sender is stored DES-encoded in the second field of entry 25, the same field
                // other modes use for the password.
                textBox_Sender.Text = DeCode(SplitAccount[1]);
            }
            //輸入簡訊資訊
            SplitResult = Lines[25].Split(',');
            // Entry 25 is split again for ID and password. In the index-2 mode the password box
            // therefore gets the same decoded value as the sender box, while the password box
            // stays disabled.
            textBox_ID.Text = SplitResult[0];
            // DeCode throws FormatException if the field is not Base64, and CryptographicException
            // if it does not decrypt to valid padding.
            textBox_Pwd.Text = DeCode(SplitResult[1]);
            
            // The URL is the whole of entry 26, unsplit, so any commas in it are kept.
            textBox_Url.Text = Lines[26];

            //選擇上傳線別
            SplitResult = Lines[29].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line1.Checked = true;
            textBox_Line1.Text = SplitResult[1];

            SplitResult = Lines[30].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line2.Checked = true;
            textBox_Line2.Text = SplitResult[1];

            SplitResult = Lines[31].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line3.Checked = true;
            textBox_Line3.Text = SplitResult[1];

            SplitResult = Lines[32].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line4.Checked = true;
            textBox_Line4.Text = SplitResult[1];

            SplitResult = Lines[33].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line5.Checked = true;
            textBox_Line5.Text = SplitResult[1];

            SplitResult = Lines[34].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line6.Checked = true;
            textBox_Line6.Text = SplitResult[1];

            SplitResult = Lines[35].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line7.Checked = true;
            textBox_Line7.Text = SplitResult[1];

            SplitResult = Lines[36].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line8.Checked = true;
            textBox_Line8.Text = SplitResult[1];

            SplitResult = Lines[37].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line9.Checked = true;
            textBox_Line9.Text = SplitResult[1];

            SplitResult = Lines[38].Split(',');
            if (SplitResult[0] == LazyStringTable.SelectLine())
                checkBox_Line10.Checked = true;
            textBox_Line10.Text = SplitResult[1];
        }
        #endregion

        #region ComboBox_InterInd_SelectedIndexChanged更新2012/10/01(一)
        /// <summary>
        /// Index 2 makes the service name and sender editable and locks the password box. Any other
        /// index, including -1, locks the service name and sender and re-enables the password box.
        /// </summary>
        private void ComboBox_InterInd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_InterInd.SelectedIndex == 2)//外部訊號
            {
                textBox_ServiceName.Enabled = true;
                textBox_Sender.Enabled = true;
                textBox_Pwd.Enabled = false;
            }
            else
            {
                textBox_ServiceName.Enabled = false;
                textBox_Sender.Enabled = false;
                textBox_Pwd.Enabled = true;
            }
        }
        #endregion

        #region Button_Test_Click更新2012/10/16(二)
        /// <summary>
        /// Validates the inputs, saves the account entries 24 to 26 (not the line entries), then
        /// runs a test send through a child process. The saved entries stay written even if the
        /// test then fails.
        /// </summary>
        private void Button_Test_Click(object sender, EventArgs e)
        {
            // Each field is compared with BlankNotAllow(). The checks run in order: ID, service
            // name (index-2 mode only), URL, then password. The first match shows a message and
            // returns before anything is written. The password check applies in every mode.
            if (textBox_ID.Text == LazyStringTable.BlankNotAllow())
            {
                System.Windows.Forms.MessageBox.Show(Form1.words[297] + LazyStringTable.GetString994() + Form1.words[161]);
                return;
            }
            else if (comboBox_InterInd.SelectedIndex == 2 && textBox_ServiceName.Text == LazyStringTable.BlankNotAllow())
            {
                System.Windows.Forms.MessageBox.Show(Form1.words[297] + LazyStringTable.GetString995());
                return;
            }
            else if (textBox_Url.Text == LazyStringTable.BlankNotAllow())
            {
                System.Windows.Forms.MessageBox.Show(Form1.words[297] + LazyStringTable.GetString994() + Form1.words[163]);
                return;
            }
            else if (textBox_Pwd.Text == LazyStringTable.BlankNotAllow())
            {
                System.Windows.Forms.MessageBox.Show(Form1.words[297] + LazyStringTable.GetString994() + Form1.words[162]);
                return;
            }
            string[] Lines = System.IO.File.ReadAllLines(Application.StartupPath + configFileName);
            Lines = AES.DecryptStringArray(Lines);//全部解密
            // The branch follows textBox_ServiceName.Enabled, which the selection handler ties to
            // index 2. In that mode entry 24 carries the service name and entry 25 the encoded
            // sender. Otherwise entry 24 ends after the separator with an empty second field, and
            // entry 25 carries the encoded password.
            if (textBox_ServiceName.Enabled == true)
            {
                 Lines[24] = comboBox_InterInd.Text + LazyStringTable.AmongColon() + textBox_ServiceName.Text;
                 Lines[25] = textBox_ID.Text + LazyStringTable.AmongColon() + EnCode(textBox_Sender.Text);
            }
            else
            {
                Lines[24] = comboBox_InterInd.Text + LazyStringTable.AmongColon();
                Lines[25] = textBox_ID.Text + LazyStringTable.AmongColon() + EnCode(textBox_Pwd.Text);
            }
            Lines[26] = textBox_Url.Text;
            // Every line is re-encrypted and the file is rewritten whole, so entries this method
            // did not touch are written back exactly as they were decrypted.
            Lines = AES.EncryptStringArray(Lines);//全部加密
            System.IO.File.WriteAllLines(Application.StartupPath + configFileName, Lines);
            Process myProcess1 = new Process();
            // cdCommand is SMSPath() followed directly by the startup folder.
            string cdCommand = LazyStringTable.SMSPath() + Application.StartupPath;
            string Arguments;
            // Arguments joins the mode index as text (for example "2"), the ID, the EnCode form of
            // the secret and the URL, with separator strings from LazyStringTable. Only index 2
            // also appends the service name.
            if (comboBox_InterInd.SelectedIndex == 2)
                Arguments = LazyStringTable.GetString996() + Convert.ToString(comboBox_InterInd.SelectedIndex) + LazyStringTable.SMSArguments2() + textBox_ID.Text + LazyStringTable.SMSArguments2() + EnCode(textBox_Sender.Text) + LazyStringTable.GetString997() + textBox_Url.Text + LazyStringTable.SMSArguments2() + textBox_ServiceName.Text;
            else
                Arguments = LazyStringTable.GetString996() + Convert.ToString(comboBox_InterInd.SelectedIndex) + LazyStringTable.SMSArguments2() + textBox_ID.Text + LazyStringTable.SMSArguments2() + EnCode(textBox_Pwd.Text) + LazyStringTable.GetString997() + textBox_Url.Text; 
            try
            {
                // Standard input, output and error are redirected and no window is created, so the
                // command lines can be fed in and the output read back.
                myProcess1.StartInfo.FileName = LazyStringTable.MessageCMD();
                myProcess1.StartInfo.UseShellExecute = false;
                myProcess1.StartInfo.RedirectStandardInput = true;
                myProcess1.StartInfo.RedirectStandardOutput = true;
                myProcess1.StartInfo.RedirectStandardError = true;
                myProcess1.StartInfo.CreateNoWindow = true;
                myProcess1.Start();
                // The three writes go in order: change folder, run the send command, then
                // SMSForceExit(). ReadToEnd returns only when the child closes its output, which
                // is why the exit line is written before reading.
                myProcess1.StandardInput.WriteLine(cdCommand);
                myProcess1.StandardInput.WriteLine(Arguments);
                myProcess1.StandardInput.WriteLine(LazyStringTable.SMSForceExit());
                string output = myProcess1.StandardOutput.ReadToEnd();
                // Success depends only on whether OKmessage() appears anywhere in the captured
                // output. Found shows words[168]; missing shows words[167]. Both use words[176] as
                // the title.
                if ((output.IndexOf(LazyStringTable.OKmessage())) == -1)
                {
                    System.Windows.Forms.MessageBox.Show(Form1.words[167], Form1.words[176]);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Form1.words[168], Form1.words[176]);                                
                }
            }
            catch
            {
                // Any exception while starting or talking to the process is reported with the same
                // failure text as a missing OK marker.
                System.Windows.Forms.MessageBox.Show(Form1.words[167], Form1.words[176]);
            }
            finally
            {
                // Runs whether the test succeeded, failed or threw, and releases the resources the
                // Process object holds.
                myProcess1.Close();
            }
        }
        #endregion

        #region //加密EnCode
        /// <summary>
        /// Encrypts the UTF-8 bytes of EnString with DES under a fixed key and IV, using the
        /// provider's default CBC mode and PKCS7 padding, and returns Base64. Padding always adds 1
        /// to 8 bytes: a 5-byte text becomes 8 bytes and 12 Base64 characters, and an 8-byte text
        /// becomes 16 bytes and 24 characters. A null argument throws from GetBytes.
        /// </summary>
        public string EnCode(string EnString)
        {
            // Key and IV are each 8 bytes, the sizes DES accepts. They must stay identical to
            // those in DeCode, or secrets already stored in the file can no longer be read.
            byte[] Key = new byte[] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] Iv = new byte[] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] inputByteArray = Encoding.UTF8.GetBytes(EnString);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            ICryptoTransform ict = des.CreateEncryptor(Key, Iv);
            byte[] result = ict.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
            return Convert.ToBase64String(result);
        }
        #endregion

        #region //解密DeCode
        /// <summary>
        /// Reverses EnCode: Base64 to bytes, DES decrypt with the same key and IV, remove padding,
        /// then UTF-8 to string. Non-Base64 input throws FormatException. Input that is not a whole
        /// number of 8-byte blocks, or has bad padding, throws CryptographicException.
        /// </summary>
        public string DeCode(string DeString)
        {
            byte[] Key = new byte[] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] Iv = new byte[] { 123, 123, 123, 123, 123, 123, 123, 123 };
            byte[] inputByteArray = Convert.FromBase64String(DeString);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            ICryptoTransform ict = des.CreateDecryptor(Key, Iv);
            byte[] result = ict.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
            return System.Text.Encoding.UTF8.GetString(result);
        }
        #endregion

        #region Button_Cancel_Click更新2012/05/16(三)
        /// <summary>
        /// Closes without writing, so edits not yet saved are dropped. If Test was pressed earlier,
        /// entries 24 to 26 may already be saved.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Button_OK_Click更新2012/10/01(一)
        /// <summary>
        /// Writes the account entries and all ten line entries back to the file, notifies through
        /// _NetClient, then closes the form.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            // The file is re-read here rather than reusing what the constructor loaded, so entries
            // written since then, for example by the Test button, are kept.
            string[] Lines = System.IO.File.ReadAllLines(Application.StartupPath + configFileName);
            Lines = AES.DecryptStringArray(Lines);//全部解密
            if (textBox_ServiceName.Enabled == true)
            {
                Lines[24] = comboBox_InterInd.Text + LazyStringTable.AmongColon() + textBox_ServiceName.Text;
                Lines[25] = textBox_ID.Text + LazyStringTable.AmongColon() + EnCode(textBox_Sender.Text);
            }
            else
            {
                Lines[24] = comboBox_InterInd.Text + LazyStringTable.AmongColon();
                Lines[25] = textBox_ID.Text + LazyStringTable.AmongColon() + EnCode(textBox_Pwd.Text);
            }
            Lines[26] = textBox_Url.Text;
            // This check runs after entries 24 to 26 are replaced in the local array but before
            // any write, so returning here leaves the file untouched. OK checks only the service
            // name; it does not check ID, URL or password as Test does.
            if (comboBox_InterInd.SelectedIndex == 2 && textBox_ServiceName.Text == LazyStringTable.BlankNotAllow())
            {
                MessageBox.Show(LazyStringTable.GetString998());
                return;
            }

            // Each checkbox writes SelectLineCheck() or SelectLineUnCheck() followed by its text
            // into entries 29 to 38 in order. The loader compares the first comma field with
            // SelectLine() and reads the second as text, so these prefixes decide whether the
            // settings reload as saved.
            if (checkBox_Line1.Checked == true)
            {
                Lines[29] = LazyStringTable.SelectLineCheck() + textBox_Line1.Text;
            }
            else
                Lines[29] = LazyStringTable.SelectLineUnCheck() + textBox_Line1.Text;
            if (checkBox_Line2.Checked == true)
            {
                Lines[30] = LazyStringTable.SelectLineCheck() + textBox_Line2.Text;
            }
            else
                Lines[30] = LazyStringTable.SelectLineUnCheck() + textBox_Line2.Text;
            if (checkBox_Line3.Checked == true)
            {
                Lines[31] = LazyStringTable.SelectLineCheck() + textBox_Line3.Text;
            }
            else
                Lines[31] = LazyStringTable.SelectLineUnCheck() + textBox_Line3.Text;
            if (checkBox_Line4.Checked == true)
            {
                Lines[32] = LazyStringTable.SelectLineCheck() + textBox_Line4.Text;
            }
            else
                Lines[32] = LazyStringTable.SelectLineUnCheck() + textBox_Line4.Text;
            if (checkBox_Line5.Checked == true)
            {
                Lines[33] = LazyStringTable.SelectLineCheck() + textBox_Line5.Text;
            }
            else
                Lines[33] = LazyStringTable.SelectLineUnCheck() + textBox_Line5.Text;
            if (checkBox_Line6.Checked == true)
            {
                Lines[34] = LazyStringTable.SelectLineCheck() + textBox_Line6.Text;
            }
            else
                Lines[34] = LazyStringTable.SelectLineUnCheck() + textBox_Line6.Text;
            if (checkBox_Line7.Checked == true)
            {
                Lines[35] = LazyStringTable.SelectLineCheck() + textBox_Line7.Text;
            }
            else
                Lines[35] = LazyStringTable.SelectLineUnCheck() + textBox_Line7.Text;
            if (checkBox_Line8.Checked == true)
            {
                Lines[36] = LazyStringTable.SelectLineCheck() + textBox_Line8.Text;
            }
            else
                Lines[36] = LazyStringTable.SelectLineUnCheck() + textBox_Line8.Text;
            if (checkBox_Line9.Checked == true)
            {
                Lines[37] = LazyStringTable.SelectLineCheck() + textBox_Line9.Text;
            }
            else
                Lines[37] = LazyStringTable.SelectLineUnCheck() + textBox_Line9.Text;
            if (checkBox_Line10.Checked == true)
            {
                Lines[38] = LazyStringTable.SelectLineCheck() + textBox_Line10.Text;
            }
            else
                Lines[38] = LazyStringTable.SelectLineUnCheck() + textBox_Line10.Text;

 
            // The array is encrypted and written in a single WriteAllLines call, only after every
            // entry has been set.
            Lines = AES.EncryptStringArray(Lines);//全部加密
            System.IO.File.WriteAllLines(Application.StartupPath + configFileName, Lines);
            // The command string comes from GetString999() and is sent only after the file is
            // written. If UseNet was never called, this line throws after the file has already
            // been saved, and the form stays open.
            _NetClient.ClientSendCommand(LazyStringTable.GetString999());
            Close();
        }
        #endregion


        /// <summary>
        /// Stores obj as the NetClient used by OK. The cast throws InvalidCastException if obj is
        /// some other type.
        /// </summary>
        public void UseNet(object obj)
        {
            _NetClient = (NetClient)obj;
        }
    }
}
