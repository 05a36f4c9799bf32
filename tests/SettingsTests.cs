/*
 * Tests MainForm's settings: persistence across reopening, ticks that enable their fields,
 * switching the language, registry entries, the download password list, the tray advert, finished
 * actions, start arguments, the mode question and folder choices. Each test opens a window with
 * fresh settings and closes it in finally through Close. Hooks on the form (Komunikat, Polecenie
 * and Okno) replace message boxes, commands and dialogs, so no real shutdown or dialog runs. The
 * reopening tests rely on the settings file that closing writes beside the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ralrovan.Languages;
using ralrovan.XCore;
using XPTable.Models;
using Xunit;

namespace ralrovan.Tests
{
    public class SettingsTests
    {
        private static void Close(MainForm form)
        {
            // Every question shown on closing gets Yes, so no prompt holds the close up. DoEvents
            // then lets the close finish before the next window opens.
            form.Komunikat = (tekst, przyciski) => DialogResult.Yes;
            form.Close();
            Application.DoEvents();
        }

        /// <summary>Leaving a settings page saves and applies the settings, as the user does.</summary>
        private static void LeaveSettingsPage(MainForm form)
        {
            // Two view buttons are clicked in turn so that the window leaves the settings page.
            form.Call("button1_Click");
            form.Call("activeButton_Click");
        }

        [Fact]
        public void EachKindOfSettingSurvivesClosingAndOpeningAgain()
        {
            // One control of each kind is changed, then the window is closed. A new window that
            // reads the same settings file must show every value.
            MainForm form = Gui.Open();
            form.Get<CheckBox>("SettingsNotifyAddDL").Checked = true;
            form.Get<RadioButton>("SettingsUploadMethodHTTP").Checked = true;
            form.Get<TextBox>("SettingsComment").Text = "dwie linie\nC:\\nowy";
            // Setting text on the inner edit box leaves Value unchanged. Finding 12 after
            // reopening means the typed text was committed when the window closed.
            form.Get<NumericUpDown>("SettingsWaitBeforeUpload").Controls[1].Text = "12"; // typed, then the window closed
            form.Get<ComboBox>("SettingsDownloadFinishedFlag").SelectedIndex = 2;
            form.Get<ComboBoxEx>("SettingsLanguage").SelectedItemText = "English";
            form.Get<TrackBar>("SettingsSegmentSize").Value = 3;
            form.Get<ListBox>("SettingsDownloadPasswordsList").Items.Add("tajne");
            // The colon in the password checks that account fields are stored without being split
            // at it.
            form.Get<Table>("SettingsUploadAccs").TableModel.Rows.Add(new Row(new string[] { "jan", "ha:slo", "localhost" }));
            form.Get<CheckBox>("checkBox2").Checked = true;
            // The splitter entry is written straight into the ustawienia dictionary, which is
            // saved along with the controls.
            form.Get<Dictionary<string, string>>("ustawienia")["splitter"] = "123";
            form.Get<CheckBox>("SettingsProxy").Checked = true;
            form.Get<TextBox>("SettingsProxyAddress").Text = "http://";
            Close(form);

            form = Gui.Open(false);
            try
            {
                Assert.True(form.Get<CheckBox>("SettingsNotifyAddDL").Checked);
                Assert.True(form.Get<RadioButton>("SettingsUploadMethodHTTP").Checked);
                Assert.False(form.Get<RadioButton>("SettingsUploadMethodSMTP").Checked);
                Assert.Equal("dwie linie\nC:\\nowy", form.Get<TextBox>("SettingsComment").Text.Replace("\r\n", "\n"));
                Assert.Equal(12, form.Get<NumericUpDown>("SettingsWaitBeforeUpload").Value);
                Assert.Equal(2, form.Get<ComboBox>("SettingsDownloadFinishedFlag").SelectedIndex);
                Assert.Equal("English", form.Get<ComboBoxEx>("SettingsLanguage").SelectedItemText);
                // English chosen before closing must also rename the view buttons after reopening;
                // the leading spaces are part of the caption.
                Assert.Equal("     Downloading", form.Get<Button>("activeButton").Text);
                Assert.Equal(3, form.Get<TrackBar>("SettingsSegmentSize").Value);
                Assert.Contains("tajne", form.Get<ListBox>("SettingsDownloadPasswordsList").Items.Cast<string>());
                Row wiersz = form.Get<Table>("SettingsUploadAccs").TableModel.Rows.Single();
                Assert.Equal(new string[] { "jan", "ha:slo", "localhost" }, wiersz.Cells.Select(k => k.Text).ToArray());
                Assert.True(form.Get<CheckBox>("checkBox2").Checked);
                Assert.Equal("123", form.Get<Dictionary<string, string>>("ustawienia")["splitter"]);
                Assert.Equal("http://", form.Get<TextBox>("SettingsProxyAddress").Text);
                Assert.Contains("Błędny adres proxy http:// pominięty", form.Get<RichTextBox>("LogBox").Text);
            }
            finally
            {
                Close(form);
            }
        }

        /// <summary>
        /// Each row pairs a tick box with the field it controls: ticking enables the field and
        /// unticking disables it.
        /// </summary>
        [Theory]
        [InlineData("SettingsDownloadSpeedLimit", "SettingsDownloadSpeedLimitValue")]
        [InlineData("SettingsUploadSpeedLimit", "SettingsUploadSpeedLimitValue")]
        [InlineData("SettingsDownloadFinishedAction", "SettingsDownloadFinishedFlag")]
        [InlineData("SettingsDownloadFinishedAction", "SettingsDownloadTurnOffFiles")]
        [InlineData("SettingsUploadFinishedAction", "SettingsUploadFinishedFlag")]
        [InlineData("SettingsUploadFinishedAction", "SettingsUploadTurnOffFiles")]
        [InlineData("SettingsProxy", "SettingsProxyAddress")]
        public void TickingEnablesItsFieldAndUntickingDisablesIt(string pole, string zalezne)
        {
            MainForm form = Gui.Open();
            try
            {
                CheckBox przelacznik = form.Get<CheckBox>(pole);
                Control cel = form.Get<Control>(zalezne);
                przelacznik.Checked = true;
                Assert.True(cel.Enabled);
                przelacznik.Checked = false;
                Assert.False(cel.Enabled);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void EnglishTurnsEveryTextToEnglishAndPolskiPutsTheFirstTextsBack()
        {
            MainForm form = Gui.Open();
            try
            {
                // The Polish texts are taken first so they can be compared after switching back.
                Dictionary<string, string> polskie = Jezyki.Teksty(form);
                Dictionary<string, string> angielskie = Jezyki.Wczytaj("English");
                ComboBoxEx jezyk = form.Get<ComboBoxEx>("SettingsLanguage");
                Assert.Equal(new string[] { "Polski", "English" }, jezyk.Items.Cast<string>().ToArray());

                jezyk.SelectedItemText = "English";
                Dictionary<string, string> teraz = Jezyki.Teksty(form);
                // The window must show no text name that the English table lacks.
                Assert.Empty(teraz.Keys.Except(angielskie.Keys));
                foreach (string nazwa in teraz.Keys.Where(n => n != "trayIconInfo"))
                {
                    Assert.Equal(angielskie[nazwa], teraz[nazwa]);
                }
                // trayIconInfo is built from the product version, not taken from the table, so it
                // is checked on its own.
                Assert.Equal("ralrovan " + Application.ProductVersion, teraz["trayIconInfo"]);

                jezyk.SelectedItemText = "Polski";
                Assert.Equal(polskie.OrderBy(p => p.Key), Jezyki.Teksty(form).OrderBy(p => p.Key));
                form.Get<TrackBar>("SettingsSegmentSize").Value = 10;
                jezyk.SelectedItemText = "English";
                // After the language switch, the segment size label follows the trackbar's current
                // value of 10 and shows "10 MB" instead of a fixed table text.
                Assert.Equal("10 MB", form.Get<Label>("label10").Text);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void SystemSettingsWriteTheirRegistryKeysAndRemoveThemWhenUnticked()
        {
            // Start-up entries are read from this key under the current user's hive.
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            MainForm form = Gui.Open();
            try
            {
                foreach (string pole in new string[] { "SettingsSystemRun", "SettingsIntegrateWithSystem", "SettingsIntegrateWithBrowsers" })
                {
                    form.Get<CheckBox>(pole).Checked = true;
                }
                LeaveSettingsPage(form);
                // Ticking writes a start-up command ending in the quoted program path and maps
                // .hashcode to a class whose open command passes "%1". A hashcode key with an
                // empty URL Protocol value registers the hashcode: link scheme.
                Assert.EndsWith("ralrovan.exe\"", (string)Registry.CurrentUser.OpenSubKey(run).GetValue("ralrovan"));
                Assert.Equal("ralrovan.hashcode", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.hashcode").GetValue(""));
                Assert.EndsWith("\"%1\"", (string)Registry.CurrentUser.OpenSubKey(@"Software\Classes\ralrovan.hashcode\shell\open\command").GetValue(""));
                Assert.Equal("", Registry.CurrentUser.OpenSubKey(@"Software\Classes\hashcode").GetValue("URL Protocol"));
                Assert.EndsWith("\"%1\"", (string)Registry.CurrentUser.OpenSubKey(@"Software\Classes\hashcode\shell\open\command").GetValue(""));

                foreach (string pole in new string[] { "SettingsSystemRun", "SettingsIntegrateWithSystem", "SettingsIntegrateWithBrowsers" })
                {
                    form.Get<CheckBox>(pole).Checked = false;
                }
                LeaveSettingsPage(form);
                // Unticking removes the start-up value and deletes the whole class keys, so
                // OpenSubKey returns null for each.
                Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("ralrovan"));
                Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.hashcode"));
                Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\ralrovan.hashcode"));
                Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\hashcode"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void DownloadPasswordListRefusesEmptyAndRepeatedEntries()
        {
            MainForm form = Gui.Open();
            try
            {
                TextBox pole = form.Get<TextBox>("SettingsDownloadPasswordsAdd");
                ListBox lista = form.Get<ListBox>("SettingsDownloadPasswordsList");
                // The count is read first so that the assertions hold whatever the list already
                // holds.
                int bylo = lista.Items.Count;
                pole.Text = "haslo1";
                form.Call("button15_Click");
                Assert.Equal(bylo + 1, lista.Items.Count);
                // A successful add empties the entry box.
                Assert.Equal("", pole.Text);
                pole.Text = "haslo1";
                form.Call("button15_Click");
                pole.Text = "";
                form.Call("button15_Click");
                // Neither the repeated password nor the empty entry is added, so the count stays
                // one above its start.
                Assert.Equal(bylo + 1, lista.Items.Count);
                lista.SelectedItem = "haslo1";
                // button16 removes the selected password from the list.
                form.Call("button16_Click");
                Assert.DoesNotContain("haslo1", lista.Items.Cast<string>());
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void AdFromTheStandInShowsInATrayBalloon()
        {
            // A GUID in N format gives each run its own temporary folder.
            string dane = Path.Combine(Path.GetTempPath(), "ralrovan-reklama-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dane);
            File.WriteAllText(Path.Combine(dane, "reklama.txt"), "Nowe skrzynki na serwerze localhost!");
            string adres = Servers.Current.AdsUrl;
            using (HostServer.Server serwer = new HostServer.Server(dane, 0, 0, 0))
            {
                serwer.Start();
                // The advert address points at the file served from that folder. It is put back in
                // finally because Servers.Current is shared by all tests.
                Servers.Current.AdsUrl = "http://127.0.0.1:" + serwer.HttpPort + "/reklama";
                MainForm form = Gui.Open();
                try
                {
                    NotifyIcon ikona = form.Get<NotifyIcon>("trayIcon");
                    Assert.True(Gui.Wait(() => ikona.BalloonTipText == "Nowe skrzynki na serwerze localhost!"));
                    // Once the balloon has shown, the advert popup timer is stopped.
                    Assert.False(form.Get<Timer>("ReklamyPopupTimer").Enabled);
                }
                finally
                {
                    Servers.Current.AdsUrl = adres;
                    Close(form);
                }
            }
        }

        [Fact]
        public void FinishedActionRunsWhenItsOwnCountIsReached()
        {
            MainForm form = Gui.Open();
            try
            {
                List<string> polecenia = new List<string>();
                // Polecenie collects the commands instead of running them.
                form.Polecenie = (program, argumenty) => polecenia.Add(program + " " + argumenty);
                form.Get<CheckBox>("SettingsDownloadFinishedAction").Checked = true;
                form.Get<NumericUpDown>("SettingsDownloadTurnOffFiles").Value = 2;
                form.Get<ComboBox>("SettingsDownloadFinishedFlag").SelectedIndex = 1;
                form.TaskFinished(true);
                form.TaskFinished(true);
                form.TaskFinished(false);
                Assert.Empty(polecenia);
                form.TaskFinished(false);
                // Two true calls and one false call do not trigger the action; the second false
                // call reaches the count of 2, and flag index 1 gives "shutdown /h".
                Assert.Equal(new string[] { "shutdown /h" }, polecenia);
                form.TaskFinished(false);
                // A third false call adds no command, so the action runs only once.
                Assert.Single(polecenia);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void StartArgumentsTakeAHashcodeFileAndADecodedHashcodeLink()
        {
            string plik = Path.Combine(Path.GetTempPath(), "ralrovan-test.hashcode");
            File.WriteAllText(plik, HashcodeTests.Sample("").ToText());
            Hashcode klip = HashcodeTests.Sample("");
            klip.Nazwa = "klip.mp4";
            // The link is the hashcode text with brackets, CR and LF percent-encoded, so
            // TakeArguments must decode it before reading.
            string link = "hashcode:" + klip.ToText().Replace("[", "%5B").Replace("]", "%5D").Replace("\r", "%0D").Replace("\n", "%0A");
            MainForm form = Gui.Open();
            try
            {
                typeof(MainForm).GetMethod("TakeArguments", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { new string[] { plik, link, "notatki.txt" } });
                // notatki.txt is neither a hashcode file nor a link, so only two downloads are
                // added, in argument order.
                Assert.Equal(new[] { "film.avi", "klip.mp4" }, form.Get<TableModel>("ListaItems").Rows.Select(r => r.Tag).OfType<DownloadTask>().Select(t => t.Name));
            }
            finally
            {
                Close(form);
                File.Delete(plik);
            }
        }

        [Fact]
        public void ModeQuestionOpensTheChosenView()
        {
            MainForm form = Gui.Open();
            // This tick makes the next start ask which view to open.
            form.Get<CheckBox>("checkBox1").Checked = true;
            Close(form);

            List<string> pytania = new List<string>();
            // The form is built directly rather than through Gui.Open, so the question asked while
            // loading is recorded and answered No.
            form = new MainForm();
            form.Komunikat = (tekst, przyciski) => { pytania.Add(tekst); return DialogResult.No; };
            form.Show();
            Application.DoEvents();
            try
            {
                Assert.Single(pytania);
                // Answering No opens the Wysylanie view.
                Assert.Equal("Wysylanie", form.Get<object>("widok").ToString());
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void FolderSettingsTakeTheChosenFolderAndExpandAppPath()
        {
            MainForm form = Gui.Open();
            try
            {
                // Okno replaces showing the folder dialog: it sets the chosen path and returns OK.
                form.Okno = okno => { ((FolderBrowserDialog)okno).SelectedPath = "/tmp/pobrane"; return DialogResult.OK; };
                form.Call("button8_Click");
                Assert.Equal("/tmp/pobrane", form.Get<TextBox>("SettingsUploadInfoFolder").Text);
                form.Okno = okno => DialogResult.Cancel;
                // Cancel leaves the earlier path in place.
                form.Call("button8_Click");
                Assert.Equal("/tmp/pobrane", form.Get<TextBox>("SettingsUploadInfoFolder").Text);

                form.Get<TextBox>("SettingsDownloadFolder").Text = "%APPPATH%\\Pobrane";
                // %APPPATH% at the start of the folder expands to AppPaths.ProgramFolder.
                Assert.Equal(Path.Combine(AppPaths.ProgramFolder, "Pobrane"), form.DownloadFolder);
            }
            finally
            {
                Close(form);
            }
        }
    }
}
