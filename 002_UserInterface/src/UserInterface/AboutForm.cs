using System;
using System.Windows.Forms;

namespace UserInterface
{
    //製品名とバージョンの表示
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            ChangeLanguage(true);
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = typeof(AboutForm).Assembly.GetName().Version.ToString();
        }

        public void ChangeLanguage(bool changLan)
        {
            if (changLan)
            {
                this.Text = Form1.words[46];
                btnOK.Text = Form1.words[22];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
