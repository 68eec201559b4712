using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Resources2;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The general settings window (newGeneralForm) from the main window's menu, export and import, the log window;
    // on the shipped settings file, which each test gets back (ClientRun)
    public sealed class GeneralSettingsTests : ClientRun
    {
        private newGeneralForm OpenGeneralSettings()
        {
            Menu("MenuItem4").PerformClick();
            return Application.OpenForms.OfType<newGeneralForm>().Single();
        }

        // the main window's list, a row a UPS
        private string[] Rows()
        {
            return ((ListView)window.Controls.Find("ItemListView", true)[0]).Items.Cast<ListViewItem>()
                .Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray();
        }

        [Fact]
        public void ChangedNamesAndCountAreSavedListedAndPolledByTheService()
        {
            using (UpsSimulator ups = new UpsSimulator("--ups", "1,2"))
            {
                StartService(ups);
                Open();
                newGeneralForm form = OpenGeneralSettings();
                Find<ComboBox>(form, "nn_UPSBoxNumber").SelectedIndex = 1;
                Find<TextBox>(form, "nn_UPSBoxIP").Text = "Left";
                Find<TextBox>(form, "nn_UPSBox02Ip").Text = "Right";
                Find<ComboBox>(form, "nn_UPSLan_01").SelectedIndex = 1;
                Find<ComboBox>(form, "nn_ExecPowerType").SelectedIndex = 1;
                Assert.Empty(Answer(Find<Button>(form, "nn_SaveBtn").PerformClick));

                Assert.DoesNotContain("Right", File.ReadAllText(Settings));
                Assert.Equal(new[] { "2", "Left,AP," + ups.Port + ",1,2400", "Right,AP," + ups.Port + ",2,2400" }, Saved().Skip(1).Take(3));
                // when power returns the shutdown goes on: line 44 as the service reads it
                Assert.Equal("False", Saved()[44]);
                // restarted on the saved settings, the service polls the second UPS too (address byte 2)
                Until(() => Rows().Length == 2 && Rows()[0].StartsWith("Left 230V") && Rows()[1].StartsWith("Right 230V"));
                Assert.Contains("Q1 @2", ups.Commands());
            }
        }

        [Fact]
        public void AnEmptyUpsNameIsRefusedWithItsMessage()
        {
            Open();
            newGeneralForm form = OpenGeneralSettings();
            Find<TextBox>(form, "nn_UPSBoxIP").Text = "";

            Assert.Equal(new[] { Form1.words[125] }, Answer(Find<Button>(form, "nn_SaveBtn").PerformClick));
            Assert.Equal(shippedSettings, File.ReadAllBytes(Settings));
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void TheOlderWindowTakesARunProgramDelayBesideAnUntickedEmptyTimer()
        {
            // GeneralForm, which the main window does not open, reads and writes the settings file as plain text
            File.WriteAllLines(Settings, Saved());
            GeneralForm form = new GeneralForm();
            form.Form1ControlFormEnable = enabled => { };
            form.UseNet(new NetClient());
            form.Show();
            Field<ComboBox>(form, "cbPortType").SelectedIndex = 1;
            Field<CheckBox>(form, "ckTimer1").Checked = false;
            Field<TextBox>(form, "tbTimer1").Text = "";
            Field<CheckBox>(form, "ckRunProgram").Checked = true;
            Field<TextBox>(form, "tbDelay").Text = "9";
            Assert.EndsWith(LazyStringTable.bik(), Assert.Single(Answer(Field<Button>(form, "btnSave").PerformClick)));
            // a language change writes neither the refused values nor the lines as the window found them
            form.GeneralSetting_LanChang = topMost => { };
            File.WriteAllLines(Settings, File.ReadAllLines(Settings).Select((line, i) => i == 8 ? "From:Other" : line));
            Field<ComboBox>(form, "cbLanguage").SelectedIndex = 6;
            Assert.Equal(new[] { "From:Other", "False" }, File.ReadAllLines(Settings).Where((line, i) => i == 8 || i == 41));

            Field<TextBox>(form, "tbDelay").Text = "1";
            Assert.Empty(Answer(Field<Button>(form, "btnSave").PerformClick));
            Assert.Equal("1", File.ReadAllLines(Settings)[43]);
        }

        [Fact]
        public void ExportedSettingsImportBack()
        {
            string export = Path.Combine(Path.GetTempPath(), "ui-tests-settings.ini");
            File.Delete(export);
            Open();
            Assert.Equal(new[] { "匯出成功。" }, Answer(Menu("exportMenuItem").PerformClick, export));
            Assert.Equal(shippedSettings, File.ReadAllBytes(export));

            WriteSetting(2, "Other,AP,/tmp/ttyUPS,1,2400");
            Assert.Equal(new[] { "匯入成功, 請重新開啟使用介面。" }, Answer(Menu("importMenuItem").PerformClick, export));
            Assert.Equal(shippedSettings, File.ReadAllBytes(Settings));
            Until(() => Rows().Length == 1 && Rows()[0].StartsWith("UPS1 "));
            File.Delete(export);
        }

        [Fact]
        public void AnotherLanguageRelabelsTheMenusAndTheOpenWindows()
        {
            // every language column holds the English text: German (column 7) gets a text of its own for "About"
            string database = Path.Combine(Folder, "UPSData.mdb");
            Process.Start("sqlite3", database + " \"UPDATE words SET German = 'Info' WHERE WordIndex = 46\"").WaitForExit();
            try
            {
                Open();
                Menu("MenuItem14").PerformClick();
                AboutForm about = Application.OpenForms.OfType<AboutForm>().Single();
                newGeneralForm form = OpenGeneralSettings();
                Find<ComboBox>(form, "nn_OSType").SelectedIndex = 1;
                // saved meanwhile by the e-mail window
                WriteSetting(8, "From:Other,other@example.com,L9IvcFQsEfU=");
                Find<ComboBox>(form, "nn_Language").SelectedIndex = 6;

                Assert.Equal("Info", Menu("MenuItem14").Text);
                Assert.Equal("Info", about.Text);
                Assert.StartsWith("6,", Saved()[6]);
                Assert.Equal("From:Other,other@example.com,L9IvcFQsEfU=", Saved()[8]);
                // the window's lists, filled again in the new language, keep what was chosen
                Assert.Empty(Answer(Find<Button>(form, "nn_SaveBtn").PerformClick));
                Assert.Equal("1", Saved()[48]);
            }
            finally
            {
                Process.Start("sqlite3", database + " \"UPDATE words SET German = English WHERE WordIndex = 46\"").WaitForExit();
            }
        }

        [Fact]
        public void TheAbnormalPopupStaysClosedWhenTheSettingsTurnItOff()
        {
            WriteSetting(64, "F");
            using (UpsSimulator ups = new UpsSimulator("load=110"))
            {
                StartService(ups);
                Open();
                Until(() => Text("LoadBox") == "110");
                DateTime end = DateTime.Now.AddSeconds(3);
                Until(() => DateTime.Now > end);
                Assert.Empty(Application.OpenForms.OfType<AbnormalForm>());
            }
        }

        [Fact]
        public void TheLogWindowOpensAtStartWhenTheSettingsSaySo()
        {
            string log = Path.Combine(Folder, "Log.txt");
            File.WriteAllLines(log, new[] { "first", "second" });
            WriteSetting(51, "T");
            Open();

            Form logWindow = Application.OpenForms.OfType<Log>().Single();
            Assert.Equal(new[] { "first", "second" }, Find<ListBox>(logWindow, "listBox1").Items.Cast<string>());
            Assert.Equal("F", Saved()[51]);
            File.Delete(log);
        }
    }
}
