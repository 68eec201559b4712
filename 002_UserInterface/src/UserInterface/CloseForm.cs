using System;
using System.Windows.Forms;

namespace UserInterface
{
    //終了処理中の表示用フォーム（Form1が終了するまで表示）
    public partial class CloseForm : Form
    {
        public CloseForm()
        {
            InitializeComponent();
        }

        private void CloseForm_Load(object sender, EventArgs e)
        {
            this.Text = Form1.words[25];
        }
    }
}
