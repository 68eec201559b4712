/*
 * Fills the form's list box with every line of the log file when the form is constructed; if that
 * file is absent, the list stays empty.
 */
using System.Windows.Forms;
using System.IO;

namespace UserInterface
{
    public partial class Log : Form
    {
        public Log()
        {
            InitializeComponent();
            Initial_LogContext();
        }

        private void Initial_LogContext()
        {
            string logFilePath = IniFileMethod.LogPath();
            string AppPath = Application.StartupPath;
            // The path is built by string concatenation, so the value from LogPath is appended to
            // the startup folder exactly as returned.
            if (System.IO.File.Exists(AppPath + logFilePath))
            {
                string[] readLog;
                using (StreamReader sr = new StreamReader(AppPath + logFilePath, System.Text.Encoding.Default))
                {
                    readLog = System.IO.File.ReadAllLines(AppPath + logFilePath);
                }
                foreach (string line in readLog)
                    listBox1.Items.Add(line);
            }
        }

    }
}
