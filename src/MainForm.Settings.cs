/*
 * Loads and saves the window's settings, applies them to the transfer code and the user's
 * registry, drives the window's start and close, and runs the finished action. ustawienia is the
 * single store: LoadSettings fills it from ustawienia.ini and copies values into every kept
 * control, and SaveSettings copies them back, writes the file and applies proxy, speed limits,
 * autostart and file/link associations. Wartosc turns a control's value into text and Ustaw reads
 * it back, so a control type handled by one must be handled by the other. Main_Load fills the
 * lists, loads settings and calls the dependent handlers by hand. Main_Shown then takes the start
 * arguments and fetches the ad text in the background.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ralrovan.Languages;
using ralrovan.XCore;
using XPTable.Models;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>ustawienia.ini: every kept control's value under its name, and the values that are not controls
        /// (splitter, schemes, forum logins …) under keys of their own.</summary>
        private Dictionary<string, string> ustawienia = new Dictionary<string, string>();

        /// <summary>The clipboard text the watch (SettingsSearchHashcode) has already seen; null while the watch is off.</summary>
        internal string SchowekWidziany;

        /// <summary>
        /// Captured from the form in Main_Load, before any language is applied. These texts are
        /// restored when Jezyki.Polski is chosen, and stay null until then, which
        /// DefaultLang_SelectedIndexChanged checks.
        /// </summary>
        private Dictionary<string, string> tekstyPolskie;
        /// <summary>
        /// Created in Main_Load only when SettingsShowSplash is ticked, and closed and cleared in
        /// Main_Shown.
        /// </summary>
        private Form splash;
        /// <summary>
        /// Text fetched from Servers.Current.AdsUrl and shown as a tray balloon by
        /// ReklamyPopupTimer_Tick.
        /// </summary>
        private string reklama;
        /// <summary>
        /// Tasks finished since the last finished action ran, or since its checkbox last changed.
        /// </summary>
        private int ukonczonePobrania, ukonczoneWysylania;

        /// <summary>The finished actions' Windows commands, in the order of SettingsDownloadFinishedFlag / SettingsUploadFinishedFlag.</summary>
        private static readonly string[][] Akcje = new string[][] {
            new string[] { "shutdown", "/s /t 0" },
            new string[] { "shutdown", "/h" },
            new string[] { "shutdown", "/r /t 0" },
            new string[] { "rundll32.exe", "powrprof.dll,SetSuspendState 0,1,0" },
            new string[] { "shutdown", "/l" },
            new string[] { "rundll32.exe", "user32.dll,LockWorkStation" }
        };

        /// <summary>Runs a finished action's command (program, arguments); tests put their own in its place.</summary>
        internal Action<string, string> Polecenie = (program, argumenty) =>
        {
            // On any platform but Win32NT this throws, and TaskFinished catches it and logs it
            // instead of running the command.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                throw new PlatformNotSupportedException("polecenie " + program + " " + argumenty + " działa tylko w Windows");
            }
            Process.Start(program, argumenty);
        };

        /// <summary>
        /// Opened under HKEY_CURRENT_USER in SaveSettings, where the value "ralrovan" is written or
        /// deleted.
        /// </summary>
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static string SettingsFile
        {
            // The settings file sits in the program folder, next to ralrovan.exe.
            get { return Path.Combine(AppPaths.ProgramFolder, "ustawienia.ini"); }
        }

        /// <summary>The download folder, %APPPATH% expanded.</summary>
        internal string DownloadFolder
        {
            get { return Folder(this.SettingsDownloadFolder.Text); }
        }

        /// <summary>The folder of the uploaded files' hashcodes, %APPPATH% expanded.</summary>
        internal string UploadInfoFolder
        {
            get { return Folder(this.SettingsUploadInfoFolder.Text); }
        }

        private static string Folder(string tekst)
        {
            // Backslashes become the platform separator after expansion, so "a\b" reads as "a/b"
            // where the separator is '/'.
            return AppPaths.Expand(tekst).Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>The controls whose values are kept: every one named Settings…, checkBox1 and checkBox2.</summary>
        private IEnumerable<Control> KeptControls(Control rodzic)
        {
            // Depth-first and lazy: a control is yielded before its children. Every child is
            // searched, so kept controls nested in kept ones are found too.
            foreach (Control c in rodzic.Controls)
            {
                if (c.Name.StartsWith("Settings") || c == this.checkBox1 || c == this.checkBox2)
                {
                    yield return c;
                }
                foreach (Control d in this.KeptControls(c))
                {
                    yield return d;
                }
            }
        }

        /// <summary>A control's value as text; null for those without one (panels, buttons) and for password fields,
        /// which the forum handlers keep encrypted.</summary>
        private static string Wartosc(Control c)
        {
            switch (c)
            {
                // Check boxes and radio buttons are stored as "1" or "0"; Ustaw treats anything
                // but "1" as unchecked.
                case CheckBox k: return k.Checked ? "1" : "0";
                case RadioButton r: return r.Checked ? "1" : "0";
                case NumericUpDown n:
                    // Mono keeps a typed number out of Value until Tab or Enter; a click elsewhere must not lose it.
                    typeof(UpDownBase).GetMethod("ValidateEditText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(n, null);
                    // Invariant culture keeps the decimal point, so 1.5 is stored as "1.5" in
                    // every locale and parses back the same way.
                    return n.Value.ToString(CultureInfo.InvariantCulture);
                case TrackBar t: return t.Value.ToString(CultureInfo.InvariantCulture);
                // One item per line; Ustaw drops empty lines, so empty items are not restored.
                case ListBox l: return string.Join("\n", l.Items.Cast<object>());
                // Each row's cells are joined by ':' and rows by newline, so login, password and
                // host become "login:password:host"; Ustaw reads each line back through
                // Account.Parse.
                case Table t: return string.Join("\n", t.TableModel.Rows.Select(w => string.Join(":", w.Cells.Select(k => k.Text))));
                // A null here keeps password fields out of both LoadSettings and SaveSettings.
                case TextBox t: return t.PasswordChar == '\0' && !t.UseSystemPasswordChar ? t.Text : null;
                case ComboBox k: return k.Text;
            }
            return null;
        }

        private static void Ustaw(Control c, string v)
        {
            // Empty lines are removed, so an empty value restores an empty list or table.
            string[] linie = v.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            switch (c)
            {
                case CheckBox k: k.Checked = v == "1"; break;
                case RadioButton r: r.Checked = v == "1"; break;
                // Text that does not parse throws FormatException, and a number outside
                // Minimum..Maximum throws an ArgumentException; both are caught and logged by
                // LoadSettings.
                case NumericUpDown n: n.Value = decimal.Parse(v, CultureInfo.InvariantCulture); break;
                case TrackBar t: t.Value = int.Parse(v, CultureInfo.InvariantCulture); break;
                case ListBox l:
                    l.Items.Clear();
                    l.Items.AddRange(linie);
                    break;
                case Table t:
                    t.TableModel.Rows.Clear();
                    // Lines for which Account.Parse returns null are skipped, so one bad line does
                    // not lose the other accounts.
                    foreach (Account a in linie.Select(Account.Parse).Where(a => a != null))
                    {
                        t.TableModel.Rows.Add(new Row(new string[] { a.Login, a.Haslo, a.Host }));
                    }
                    break;
                case TextBox t: t.Text = v; break;
                case ComboBox k:
                    // An exact match selects that item. In a DropDownList a missing value gives
                    // index -1, meaning no selection; an editable combo keeps the text even when
                    // it is not in the list.
                    int i = k.FindStringExact(v);
                    if (i >= 0 || k.DropDownStyle == ComboBoxStyle.DropDownList) k.SelectedIndex = i;
                    else k.Text = v;
                    break;
            }
        }

        private void LoadSettings()
        {
            // File values overwrite keys already in ustawienia; keys missing from the file keep
            // their current value.
            foreach (KeyValuePair<string, string> p in Jezyki.Czytaj(SettingsFile))
            {
                this.ustawienia[p.Key] = p.Value;
            }
            // ToList finishes walking the control tree before any value is set.
            foreach (Control c in this.KeptControls(this).ToList())
            {
                string v;
                // Controls for which Wartosc returns null, such as panels, buttons and password
                // fields, are never set from the file.
                if (Wartosc(c) == null || !this.ustawienia.TryGetValue(c.Name, out v)) continue;
                try
                {
                    Ustaw(c, v);
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
                {
                    this.Log("Błędne ustawienie " + c.Name + "=" + v + " pominięte");
                }
            }
            // The proxy and speed limits take effect as soon as the values are loaded, not only
            // after a save.
            this.ApplyTransferSettings();
        }

        /// <summary>The proxy and the speed limits into the transfer code.</summary>
        private void ApplyTransferSettings()
        {
            try
            {
                // An address that does not form a Uri turns the proxy off rather than stopping the
                // load or save.
                Net.SetProxy(this.SettingsProxy.Checked, this.SettingsProxyAddress.Text);
            }
            catch (UriFormatException)
            {
                Net.SetProxy(false, "");
                this.Log("Błędny adres proxy " + this.SettingsProxyAddress.Text + " pominięty");
            }
            // An unticked limit gives 0. The cast drops the fraction, so 12.7 becomes 12.
            SpeedLimit.DownloadKBs = this.SettingsDownloadSpeedLimit.Checked ? (int)this.SettingsDownloadSpeedLimitValue.Value : 0;
            SpeedLimit.UploadKBs = this.SettingsUploadSpeedLimit.Checked ? (int)this.SettingsUploadSpeedLimitValue.Value : 0;
        }

        /// <summary>Controls into the settings, the settings into ustawienia.ini, then applied: the proxy, the speed limits and the registry keys.</summary>
        private void SaveSettings()
        {
            // Password fields give null and are skipped, so the encrypted password stored by the
            // forum handlers survives the save.
            foreach (Control c in this.KeptControls(this))
            {
                string v = Wartosc(c);
                if (v != null) this.ustawienia[c.Name] = v;
            }
            // StoreSchemes runs before the file is written, so its entries in ustawienia are saved
            // in the same file.
            this.StoreSchemes();
            Jezyki.Zapisz(SettingsFile, this.ustawienia);
            this.ApplyTransferSettings();
            // The quotes keep a program path containing spaces as one argument in the Run value
            // and in the open commands.
            string program = "\"" + Path.Combine(AppPaths.ProgramFolder, "ralrovan.exe") + "\"";
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                // With false, DeleteValue does not throw when the value is already absent.
                if (this.SettingsSystemRun.Checked) run.SetValue("ralrovan", program);
                else run.DeleteValue("ralrovan", false);
            }
            // The .hashcode extension points to the class ralrovan.hashcode, whose open command
            // passes the file as "%1". TakeArguments reads that file at start.
            UstawKlucz(this.SettingsIntegrateWithSystem.Checked, @"Software\Classes\.hashcode", "", "", "ralrovan.hashcode");
            UstawKlucz(this.SettingsIntegrateWithSystem.Checked, @"Software\Classes\ralrovan.hashcode", @"\shell\open\command", "", program + " \"%1\"");
            // The empty "URL Protocol" value marks hashcode as a link scheme, so hashcode: links
            // reach TakeArguments through the same open command.
            UstawKlucz(this.SettingsIntegrateWithBrowsers.Checked, @"Software\Classes\hashcode", "", "", "URL:hashcode", "URL Protocol", "");
            UstawKlucz(this.SettingsIntegrateWithBrowsers.Checked, @"Software\Classes\hashcode", @"\shell\open\command", "", program + " \"%1\"");
        }

        /// <summary>Under HKEY_CURRENT_USER: ticked → the values (name, value pairs) written into klucz+podklucz; unticked → klucz removed.</summary>
        private static void UstawKlucz(bool zapisz, string klucz, string podklucz, params string[] wartosci)
        {
            if (!zapisz)
            {
                // An unticked option removes the whole key tree, not only podklucz; false means no
                // exception when the key is already gone.
                Registry.CurrentUser.DeleteSubKeyTree(klucz, false);
                return;
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(klucz + podklucz))
            {
                // wartosci holds name, value pairs, and an empty name is the key's default value.
                // ("", "URL:hashcode", "URL Protocol", "") therefore writes the default and "URL
                // Protocol".
                for (int i = 0; i < wartosci.Length; i += 2)
                {
                    k.SetValue(wartosci[i], wartosci[i + 1]);
                }
            }
        }

        /// <summary>Start arguments, and those a later start hands over: a .hashcode file or a hashcode: link.</summary>
        private void TakeArguments(string[] args)
        {
            foreach (string arg in args)
            {
                string tekst = null;
                // The prefix is matched without regard to case, and everything after it is
                // unescaped into the hashcode text.
                if (arg.StartsWith("hashcode:", StringComparison.OrdinalIgnoreCase))
                {
                    // Uri.UnescapeDataString keeps '+', which base64 uses.
                    tekst = Uri.UnescapeDataString(arg.Substring("hashcode:".Length));
                }
                else if (arg.EndsWith(".hashcode", StringComparison.OrdinalIgnoreCase) && File.Exists(arg))
                {
                    // The whole file is taken as hashcode text; other arguments, and .hashcode
                    // paths that do not exist, are ignored.
                    tekst = File.ReadAllText(arg);
                }
                if (tekst != null)
                {
                    // Arguments longer than 60 characters are cut to 60 plus an ellipsis in the
                    // log.
                    this.Log("Hashcode z argumentu uruchomienia: " + (arg.Length > 60 ? arg.Substring(0, 60) + "…" : arg));
                    this.AddDownload(tekst);
                }
            }
        }

        /// <summary>Called by DownloadEnded and UploadEnded when a task has finished: counts it, and when the count
        /// reaches SettingsDownloadTurnOffFiles (SettingsUploadTurnOffFiles) with the finished action ticked, runs that action.</summary>
        internal void TaskFinished(bool upload)
        {
            // Transfers may finish on other threads, so the call is redone on the window's thread,
            // the only place the counters and controls are touched.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<bool>(this.TaskFinished), upload);
                return;
            }
            // The count grows even while the action is unticked; ticking or unticking the box
            // resets it through its CheckedChanged handler.
            int ile = upload ? ++this.ukonczoneWysylania : ++this.ukonczonePobrania;
            CheckBox akcja = upload ? this.SettingsUploadFinishedAction : this.SettingsDownloadFinishedAction;
            ComboBox flaga = upload ? this.SettingsUploadFinishedFlag : this.SettingsDownloadFinishedFlag;
            NumericUpDown limit = upload ? this.SettingsUploadTurnOffFiles : this.SettingsDownloadTurnOffFiles;
            // With a limit of 3, the first two calls return here. The third resets the counter and
            // runs the command at flaga's index in Akcje.
            if (!akcja.Checked || flaga.SelectedIndex < 0 || ile < limit.Value) return;
            if (upload) this.ukonczoneWysylania = 0;
            else this.ukonczonePobrania = 0;
            this.Log("Zakończono " + ile + (upload ? " wysyłań" : " pobrań") + ": " + flaga.Text);
            try
            {
                // A failing command is logged, not thrown, so a transfer's end never fails because
                // of its finished action.
                this.Polecenie(Akcje[flaga.SelectedIndex][0], Akcje[flaga.SelectedIndex][1]);
            }
            catch (Exception ex)
            {
                this.Log("Nie wykonano akcji \"" + flaga.Text + "\": " + ex.Message);
            }
        }

        private void Main_Load(object sender, System.EventArgs e)
        {
            // The texts are captured before any language is applied, so they hold the form's own
            // texts, including the {wersja} placeholder.
            this.tekstyPolskie = Jezyki.Teksty(this);
            string[] hosty = Servers.Current.Hosts.Select(h => h.Name).ToArray();
            string[] fora = Servers.Current.Forums.Select(f => f.Name).ToArray();
            foreach (ComboBox lista in new ComboBox[] { this.UploadSettingsHost, this.SettingsUploadSchemeHostList, this.SettingsUploadSchemeHelpHostList, this.SettingsSearchForum, this.comboBox1 })
            {
                lista.Items.Clear();
                // The two forum lists get forum names; the others get host names.
                lista.Items.AddRange(lista == this.SettingsSearchForum || lista == this.comboBox1 ? fora : hosty);
                // The first item is selected, or -1 when the server list is empty.
                lista.SelectedIndex = lista.Items.Count > 0 ? 0 : -1;
            }
            this.SettingsLanguage.Items.AddRange(Jezyki.Lista().ToArray());
            // Jezyki.Polski is the default; LoadSettings may replace it with the saved language.
            this.SettingsLanguage.SelectedItemText = Jezyki.Polski;
            this.MakeColumns();
            this.LoadSettings();
            this.LoadSchemes();
            this.LoadUploaded();
            // These handlers are called directly so enabled states, transfer limits, counters and
            // the clipboard watch match the loaded values, even where loading changed nothing.
            this.SettingsSearchForum_SelectedIndexChanged(this, e);
            this.SettingsDownloadSpeedLimit_CheckedChanged(this, e);
            this.SettingsUploadSpeedLimit_CheckedChanged(this, e);
            this.SettingsDownloadFinishedAction_CheckedChanged(this, e);
            this.SettingsUploadFinishedAction_CheckedChanged(this, e);
            this.SettingsProxy_CheckedChanged(this, e);
            this.SettingsSearchHashcode_CheckedChanged(this, e);
            this.trayIconInfo.Text = this.trayIconInfo.Text.Replace("{wersja}", Application.ProductVersion);
            this.trayIcon.Visible = true;
            if (this.SettingsSmoothWindow.Checked)
            {
                // The window starts transparent and Main_Shown fades it in.
                this.Opacity = 0;
            }
            if (this.SettingsShowSplash.Checked)
            {
                this.splash = new Form();
                this.splash.FormBorderStyle = FormBorderStyle.None;
                this.splash.StartPosition = FormStartPosition.CenterScreen;
                this.splash.ShowInTaskbar = false;
                this.splash.BackColor = Color.FromArgb(47, 68, 79);
                this.splash.Size = new Size(320, 140);
                PictureBox logo = new PictureBox();
                logo.Dock = DockStyle.Fill;
                logo.SizeMode = PictureBoxSizeMode.Zoom;
                logo.Image = Properties.Resources.logo;
                Label napis = new Label();
                napis.Dock = DockStyle.Bottom;
                napis.ForeColor = Color.White;
                napis.TextAlign = ContentAlignment.MiddleCenter;
                napis.Text = "ralrovan " + Application.ProductVersion + " — uruchamianie…";
                this.splash.Controls.Add(logo);
                this.splash.Controls.Add(napis);
                this.splash.Show();
                this.splash.Refresh();
            }
            // With checkBox1 ticked the user picks the view: No opens uploads, Yes opens
            // downloads. With it unticked, downloads always open.
            if (this.checkBox1.Checked && this.Komunikat("Który tryb otworzyć: Pobieranie (Tak) czy Wysyłanie (Nie)?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                this.uploadButton_Click(this, e);
            }
            else
            {
                this.activeButton_Click(this, e);
            }
        }

        private void Main_Shown(object sender, System.EventArgs e)
        {
            if (this.splash != null)
            {
                this.splash.Close();
                this.splash = null;
            }
            if (this.SettingsSmoothWindow.Checked)
            {
                // Ten steps from 0.1 to 1.0, 25 ms apart, take about a quarter of a second;
                // DoEvents repaints the window between steps.
                for (int krok = 1; krok <= 10; krok++)
                {
                    this.Opacity = krok / 10.0;
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
            }
            if (this.SettingsRunMinimized.Checked)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            // The first element is the program's own path, so only real arguments are handled.
            this.TakeArguments(Environment.GetCommandLineArgs().Skip(1).ToArray());
            string adres = Servers.Current.AdsUrl;
            // Without an ad address no thread is started.
            if (string.IsNullOrEmpty(adres)) return;
            Thread watek = new Thread(() =>
            {
                string tekst = null, blad = null;
                try
                {
                    // The fetch runs off the window's thread. Any failure is kept as text and
                    // logged later on the window's thread.
                    tekst = Net.GetText(adres);
                }
                catch (Exception ex)
                {
                    blad = ex.Message;
                }
                try
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (blad != null)
                        {
                            this.Log("Reklama niedostępna: " + blad);
                        }
                        else if (!string.IsNullOrWhiteSpace(tekst))
                        {
                            this.reklama = tekst.Trim();
                            this.ReklamyPopupTimer.Start();
                        }
                    }));
                }
                catch (InvalidOperationException)
                {
                    // the window was closed before the answer came
                }
            });
            // As a background thread it does not keep the process alive after the window closes.
            watek.IsBackground = true;
            watek.Start();
        }

        private void Main_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Downloads are stopped before the settings are saved and the tray icon is hidden.
            this.StopDownloads();
            this.SaveSettings();
            this.trayIcon.Visible = false;
        }

        private void ReklamyPopupTimer_Tick(object sender, System.EventArgs e)
        {
            // The timer stops itself, so the balloon is shown once per fetched text, for 10
            // seconds.
            this.ReklamyPopupTimer.Stop();
            this.trayIcon.BalloonTipTitle = "ralrovan";
            this.trayIcon.BalloonTipText = this.reklama;
            this.trayIcon.BalloonTipIcon = ToolTipIcon.Info;
            this.trayIcon.ShowBalloonTip(10000);
        }

        private void WybierzFolder(TextBox pole)
        {
            FolderBrowserDialog okno = new FolderBrowserDialog();
            // The dialog opens at the expanded folder; the chosen path is stored as picked,
            // without %APPPATH%.
            okno.SelectedPath = Folder(pole.Text);
            if (this.Okno(okno) == DialogResult.OK)
            {
                pole.Text = okno.SelectedPath;
            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.WybierzFolder(this.SettingsDownloadFolder);
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
            this.WybierzFolder(this.SettingsUploadInfoFolder);
        }

        private void button15_Click(object sender, System.EventArgs e)
        {
            string haslo = this.SettingsDownloadPasswordsAdd.Text;
            // Empty entries and entries already in the list are ignored, and the field is cleared
            // only after an item is added.
            if (haslo.Length == 0 || this.SettingsDownloadPasswordsList.Items.Contains(haslo)) return;
            this.SettingsDownloadPasswordsList.Items.Add(haslo);
            this.SettingsDownloadPasswordsAdd.Clear();
        }

        private void button16_Click(object sender, System.EventArgs e)
        {
            // With nothing selected the button does nothing.
            if (this.SettingsDownloadPasswordsList.SelectedIndex >= 0)
            {
                this.SettingsDownloadPasswordsList.Items.RemoveAt(this.SettingsDownloadPasswordsList.SelectedIndex);
            }
        }

        private void SettingsDownloadSpeedLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SettingsDownloadSpeedLimitValue.Enabled = this.SettingsDownloadSpeedLimit.Checked;
            this.ApplyTransferSettings();
        }

        private void SettingsUploadSpeedLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SettingsUploadSpeedLimitValue.Enabled = this.SettingsUploadSpeedLimit.Checked;
            this.ApplyTransferSettings();
        }

        private void SettingsDownloadFinishedAction_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SettingsDownloadFinishedFlag.Enabled = this.SettingsDownloadTurnOffFiles.Enabled = this.SettingsDownloadFinishedAction.Checked;
            // Toggling the action starts the count of finished downloads over; the upload handler
            // below does the same.
            this.ukonczonePobrania = 0;
        }

        private void SettingsUploadFinishedAction_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SettingsUploadFinishedFlag.Enabled = this.SettingsUploadTurnOffFiles.Enabled = this.SettingsUploadFinishedAction.Checked;
            this.ukonczoneWysylania = 0;
        }

        private void SettingsProxy_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SettingsProxyAddress.Enabled = this.SettingsProxy.Checked;
        }

        private void SettingsSearchHashcode_CheckedChanged(object sender, System.EventArgs e)
        {
            // The clipboard text present at switch-on is recorded as already seen, so it is not
            // taken as new; the ?? keeps SchowekWidziany non-null while the watch is on.
            this.SchowekWidziany = this.SettingsSearchHashcode.Checked ? (Clipboard.GetText() ?? "") : null;
            this.Log(this.SettingsSearchHashcode.Checked ? "Szukanie hashcode w schowku włączone" : "Szukanie hashcode w schowku wyłączone");
        }

        private void DefaultLang_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Until Main_Load has captured the form's texts, or while no language is selected,
            // nothing is applied.
            if (this.tekstyPolskie == null || this.SettingsLanguage.SelectedIndex < 0) return;
            string jezyk = this.SettingsLanguage.SelectedItemText;
            // Jezyki.Polski restores the captured texts; any other language is read with
            // Jezyki.Wczytaj.
            Jezyki.Zastosuj(this, jezyk == Jezyki.Polski ? this.tekstyPolskie : Jezyki.Wczytaj(jezyk));
            this.SettingsSegmentSize_ValueChanged(this, e);
            // The applied texts bring back the {wersja} placeholder, so the tray text gets the
            // version again.
            this.trayIconInfo.Text = this.trayIconInfo.Text.Replace("{wersja}", Application.ProductVersion);
        }
    }
}
