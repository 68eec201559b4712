using System;
using System.Windows.Forms;

namespace UserInterface
{
    //UPS出力（PKデータ）の状態表示。設定は保存しない
    public partial class OutletSettingForm : Form
    {
        public OutletSettingForm()
        {
            InitializeComponent();
        }

        private void OutletSettingForm_Load(object sender, EventArgs e)
        {
            this.Text = Form1.words[39];
            OutletView.Columns.Add(Form1.words[65], 140, HorizontalAlignment.Left);
            for (int i = 1; i <= 8; i++)
            {
                OutletView.Columns.Add(i.ToString(), 45, HorizontalAlignment.Center);
            }
            RefreshOutlets(sender, e);
            RefreshTimer.Enabled = true;
        }

        private void RefreshOutlets(object sender, EventArgs e)
        {
            OutletView.BeginUpdate();
            OutletView.Items.Clear();
            int count = Convert.ToInt16(Form1.MachineCount);
            for (int i = 0; i < count; i++)
            {
                ListViewItem item = new ListViewItem(Form1.MachineName[i]);
                string outlets = NetClient.PresentDataArray[i, 3];
                if (outlets != null)
                {
                    foreach (char outlet in outlets)
                    {
                        item.SubItems.Add(outlet == '1' ? "ON" : "OFF");
                    }
                }
                OutletView.Items.Add(item);
            }
            OutletView.EndUpdate();
        }
    }
}
