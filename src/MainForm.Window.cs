/*
 * Switches the main window between its views and keeps their layout in step. Each side button
 * calls ShowView with the column model, row model and toolbar of one view. ShowView hides
 * everything else, saves settings when leaving the settings view, and re-lays the area through
 * UpdateSizeTimer_Tick. The table split, the log box and the settings pages all share one region
 * right of the side panel, so resizing, splitter moves and timer ticks recompute it. The class
 * also runs the tray minimise and restore cycle, the thread-safe log and small windows built in
 * code, all routed through the Komunikat, Okno and Uruchom delegates.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XPTable.Models;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>
        /// The current view. ShowView checks the old value for Ustawienia before replacing it, so
        /// that leaving settings always saves them.
        /// </summary>
        private enum Widok { Pobieranie, Kolejka, Pobrane, Wysylanie, KolejkaWysylania, Wyslane, Wyszukiwarka, Log, Ustawienia }

        private static readonly Color SideButtonColor = Color.FromArgb(132, 157, 181);
        /// <summary>
        /// Tips shown one per click by button18_Click, walked in order through the porada index.
        /// </summary>
        private static readonly string[] Porady = new string[] {
            "Hashcode skopiowany do schowka zostanie wykryty sam, gdy zaznaczysz \"Szukaj HashCode w schowku\".",
            "Szablony wysyłania same wybierają skrzynki dla pliku według jego rozmiaru, nazwy lub rozszerzenia.",
            "Rozsyłacz segmentów kopiuje segmenty do skrzynek pomocniczych i dopisuje je do hashcode jako mirror.",
            "Gdy segmentu brakuje w skrzynce, pobieranie samo sięga po niego do następnego mirrora.",
            "Hasło pobierania szyfruje listę skrzynek w hashcode; hasła z listy w ustawieniach są próbowane same.",
            "Kreator kont zakłada nowe skrzynki na serwerze i dopisuje je do bazy kont."
        };

        /// <summary>
        /// Only ShowView changes this; the window starts on the active downloads view.
        /// </summary>
        private Widok widok = Widok.Pobieranie;
        private int porada;
        /// <summary>
        /// While true, each UpdateSizeTimer_Tick widens searchProgress so it acts as a running bar;
        /// while false the bar is kept at width 0.
        /// </summary>
        private bool szukanie;
        /// <summary>
        /// True only inside przywrocToolStripMenuItem_Click, so that Resize events raised while the
        /// window is shown again do not send it straight back to the tray.
        /// </summary>
        private bool przywracanie;

        /// <summary>Current transfer speeds in KB/s, kept by UpdateSpeedTimer_Tick and UpdateUploads.</summary>
        internal double PredkoscPobierania, PredkoscWysylania;

        /// <summary>Shows a message or a question; tests answer it in place of the user.</summary>
        internal Func<string, MessageBoxButtons, DialogResult> Komunikat = (tekst, przyciski) => MessageBox.Show(tekst, "ralrovan", przyciski);

        /// <summary>Shows a window made in code, or a file or folder dialog, modally; tests fill and close it in place of the user.</summary>
        internal Func<object, DialogResult> Okno = okno => okno is Form ? ((Form)okno).ShowDialog() : ((CommonDialog)okno).ShowDialog();

        /// <summary>Opens a file, a folder or an address with the program the system gives it.</summary>
        internal Func<string, System.Diagnostics.Process> Uruchom = System.Diagnostics.Process.Start;

        /// <summary>
        /// May be called off the UI thread, so the work is posted with BeginInvoke and this returns
        /// without waiting. The window is restored first and only then are the new arguments
        /// handled.
        /// </summary>
        public void OnNewInstance(string[] args)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.przywrocToolStripMenuItem_Click(this, EventArgs.Empty);
                this.TakeArguments(args);
            }));
        }

        /// <summary>The program's log: time and text into LogBox, from any thread.</summary>
        internal void Log(string tekst)
        {
            // Calls from other threads re-post themselves to the UI thread without blocking the
            // caller. The re-posted call then finds InvokeRequired false and appends.
            if (this.LogBox.InvokeRequired)
            {
                this.LogBox.BeginInvoke(new Action<string>(this.Log), tekst);
                return;
            }
            // Each entry is one line such as "[14:03:07] text", ended with "\n"; saveLog_Click
            // turns these into the platform line break when writing.
            this.LogBox.AppendText("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + tekst + "\n");
        }

        /// <summary>
        /// Any exception from starting the target, such as a missing file or no associated program,
        /// is written to the log instead of reaching the caller.
        /// </summary>
        internal void Otworz(string cel)
        {
            try
            {
                this.Uruchom(cel);
            }
            catch (Exception ex)
            {
                this.Log("Nie można otworzyć " + cel + ": " + ex.Message);
            }
        }

        /// <summary>A small window made in code that asks for a text; null when cancelled.</summary>
        internal string AskText(string tytul, string etykieta, string tekst, bool wiele)
        {
            // Relies on the control order fixed in NewWindow: index 0 is the text box and index 1
            // the label. The window is disposed once the text has been read.
            using (Form okno = this.NewWindow(tytul, tekst, wiele, false))
            {
                okno.Controls[1].Text = etykieta;
                // Only OK returns the text, which may be an empty string. Anuluj, Escape or
                // closing the window returns null.
                return this.Okno(okno) == DialogResult.OK ? okno.Controls[0].Text : null;
            }
        }

        /// <summary>A small window made in code that shows a text to read or copy.</summary>
        internal void ShowText(string tytul, string tekst)
        {
            // A read-only, multi-line window with Anuluj hidden; the dialog result is ignored.
            using (Form okno = this.NewWindow(tytul, tekst, true, true))
            {
                this.Okno(okno);
            }
        }

        /// <summary>Window in the program's colours: [0] the text box, [1] the label, [2] OK, [3] Anuluj.</summary>
        private Form NewWindow(string tytul, string tekst, bool wiele, bool tylkoOdczyt)
        {
            Form okno = new Form();
            okno.Text = tytul;
            okno.BackColor = Color.FromArgb(47, 68, 79);
            okno.ForeColor = Color.White;
            okno.FormBorderStyle = FormBorderStyle.FixedDialog;
            okno.StartPosition = FormStartPosition.CenterParent;
            // A multi-line window is 330 pixels high and a single-line one 110.
            okno.ClientSize = new Size(520, wiele ? 330 : 110);
            TextBox pole = new TextBox();
            pole.Multiline = wiele;
            pole.ScrollBars = wiele ? ScrollBars.Vertical : ScrollBars.None;
            pole.ReadOnly = tylkoOdczyt;
            pole.Text = tekst;
            // The text box fills the space between the label row at the top and the button row at
            // the bottom. That gives 110 - 75 = 35 pixels for a single line and 330 - 75 = 255 for
            // many lines.
            pole.Bounds = new Rectangle(10, 30, 500, okno.ClientSize.Height - 75);
            Label etykieta = new Label();
            etykieta.Bounds = new Rectangle(10, 8, 500, 18);
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            // In a read-only window OK moves to x 430, the spot of the hidden Anuluj button;
            // otherwise it sits at 340, beside Anuluj.
            ok.Bounds = new Rectangle(tylkoOdczyt ? 430 : 340, okno.ClientSize.Height - 35, 80, 25);
            Button anuluj = new Button();
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.Bounds = new Rectangle(430, okno.ClientSize.Height - 35, 80, 25);
            anuluj.Visible = !tylkoOdczyt;
            // This order sets the Controls indexes that AskText reads, so reordering would make
            // AskText set the label on the wrong control and return the wrong text.
            okno.Controls.AddRange(new Control[] { pole, etykieta, ok, anuluj });
            // Without an AcceptButton, Enter in a multi-line box adds a line instead of closing
            // the window; a single-line box confirms on Enter.
            okno.AcceptButton = wiele ? null : ok;
            okno.CancelButton = anuluj;
            return okno;
        }

        /// <summary>The settings pages, shown one at a time over Lista's place.</summary>
        private Panel[] SettingsPages
        {
            // A new array is built on each read, listing every page that ShowView and
            // UpdateSizeTimer_Tick must hide or resize.
            get { return new Panel[] { this.SettingsPanel, this.UploadSettingsPanel, this.SettingsSearchPanel, this.SettingsTemplatesPanel }; }
        }

        private void MakeColumns()
        {
            // A header starting with "#" becomes a progress bar column, as AddColumns shows.
            this.AddColumns(this.ListaColumns, "Nazwa", 230, "Rozmiar", 80, "Pobrano", 80, "#Postęp", 120, "Prędkość", 80, "Status", 140);
            this.AddColumns(this.QueueColumns, "Nazwa", 300, "Rozmiar", 100, "Segmenty", 100);
            this.AddColumns(this.DoneColumns, "Nazwa", 230, "Rozmiar", 80, "Folder", 260, "Status", 140);
            this.AddColumns(this.UploadColumns, "Nazwa", 230, "Rozmiar", 80, "Wysłano", 80, "#Postęp", 120, "Prędkość", 80, "Status", 140);
            this.AddColumns(this.UploadQueueColumns, "Nazwa", 300, "Rozmiar", 100);
            this.AddColumns(this.UploadedColumns, "Nazwa", 260, "Rozmiar", 90, "Segmenty", 90, "Data", 130);
            this.AddColumns(this.SearchColumns, "Tytuł", 450, "Autor", 150);
            this.AddColumns(this.UploadAccsColumns, "Login", 130, "Hasło", 100, "Serwer", 110);
        }

        /// <summary>
        /// Takes the arguments as header and width pairs, e.g. ("#Postęp", 120) gives a
        /// ProgressBarColumn titled "Postęp" 120 pixels wide. An odd count or a width that is not a
        /// boxed int throws.
        /// </summary>
        private void AddColumns(ColumnModel model, params object[] kolumny)
        {
            for (int i = 0; i < kolumny.Length; i += 2)
            {
                string tekst = (string)kolumny[i];
                model.Columns.Add(tekst.StartsWith("#") ? new ProgressBarColumn(tekst.Substring(1), (int)kolumny[i + 1]) : new TextColumn(tekst, (int)kolumny[i + 1]));
            }
        }

        /// <summary>One view at a time: its models in Lista, its toolbar, the queue under it when so set.</summary>
        private void ShowView(Widok nowy, ColumnModel kolumny, TableModel wiersze, ToolStrip pasek)
        {
            // This also runs when moving from one settings page to another, because ShowPage
            // passes through here with Ustawienia as both the old and the new view.
            if (this.widok == Widok.Ustawienia)
            {
                this.SaveSettings();
            }
            this.widok = nowy;
            // Exactly the matching toolbar stays visible, and none when pasek is null. The upload
            // view reuses ListaToolStrip and the upload queue reuses QueueToolStrip.
            foreach (ToolStrip t in new ToolStrip[] { this.ListaToolStrip, this.QueueToolStrip, this.UploadedToolStrip, this.LogToolStrip, this.DownloadedToolStrip, this.SearchToolStrip })
            {
                t.Visible = t == pasek;
            }
            foreach (Panel p in this.SettingsPages)
            {
                p.Visible = false;
            }
            bool szukaj = nowy == Widok.Wyszukiwarka;
            this.query.Visible = this.comboBox1.Visible = this.searchProgress.Visible = this.pictureBox5.Visible = szukaj;
            this.LogBox.Visible = nowy == Widok.Log;
            // A null column model means the log or a settings page: the table split is hidden and
            // Lista keeps its previous models.
            this.splitContainer1.Visible = kolumny != null;
            if (kolumny != null)
            {
                this.Lista.ColumnModel = kolumny;
                this.Lista.TableModel = wiersze;
                // Each switch starts with nothing selected, so the Lista_SelectionChanged call
                // below sees an empty selection.
                this.Lista.TableModel.Selections.Clear();
            }
            bool kolejkaPobierania = nowy == Widok.Pobieranie && this.SettingsShowDownloadQueue.Checked;
            bool kolejkaWysylania = nowy == Widok.Wysylanie && this.SettingsShowUploadQueue.Checked;
            // The lower queue pane opens only under active downloads or active uploads, and only
            // when the matching setting is checked.
            this.splitContainer1.Panel2Collapsed = !kolejkaPobierania && !kolejkaWysylania;
            if (kolejkaPobierania || kolejkaWysylania)
            {
                this.Queue.ColumnModel = kolejkaPobierania ? this.QueueColumns : this.UploadQueueColumns;
                this.Queue.TableModel = kolejkaPobierania ? this.QueueItems : this.UploadQueueItems;
                int pozycja;
                // The stored splitter position is used only if it parses and lies strictly between
                // 0 and the split's height. With a height of 400, "250" is applied, while "0",
                // "400" or "abc" leave the current position.
                if (this.ustawienia.ContainsKey("splitter") && int.TryParse(this.ustawienia["splitter"], out pozycja) && pozycja > 0 && pozycja < this.splitContainer1.Height)
                {
                    this.splitContainer1.SplitterDistance = pozycja;
                }
            }
            // Refreshes the state that depends on the selection and then lays the area out again
            // for the new view.
            this.Lista_SelectionChanged(this.Lista, null);
            this.UpdateSizeTimer_Tick(this, EventArgs.Empty);
        }

        private void ShowPage(Panel strona)
        {
            // ShowView hides every page first, so after this only the chosen page is visible,
            // placed on top of the controls that share its bounds.
            this.ShowView(Widok.Ustawienia, null, null, null);
            strona.Visible = true;
            strona.BringToFront();
        }

        private void activeButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Pobieranie, this.ListaColumns, this.ListaItems, this.ListaToolStrip);
        }

        private void queueButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Kolejka, this.QueueColumns, this.QueueItems, this.QueueToolStrip);
        }

        private void doneButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Pobrane, this.DoneColumns, this.DoneItems, this.DownloadedToolStrip);
        }

        private void uploadButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Wysylanie, this.UploadColumns, this.UploadItems, this.ListaToolStrip);
        }

        private void uploadQueueButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.KolejkaWysylania, this.UploadQueueColumns, this.UploadQueueItems, this.QueueToolStrip);
        }

        private void uploadedButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Wyslane, this.UploadedColumns, this.UploadedItems, this.UploadedToolStrip);
        }

        private void wyszukiwarkaButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Wyszukiwarka, this.SearchColumns, this.SearchItems, this.SearchToolStrip);
        }

        private void logButton_Click(object sender, System.EventArgs e)
        {
            this.ShowView(Widok.Log, null, null, this.LogToolStrip);
            // The log box shares its bounds with the table split and pictureBox4, so it is brought
            // to the top to be seen.
            this.LogBox.BringToFront();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            this.ShowPage(this.SettingsPanel);
        }

        private void button10_Click(object sender, System.EventArgs e)
        {
            this.ShowPage(this.UploadSettingsPanel);
        }

        private void button7_Click(object sender, System.EventArgs e)
        {
            this.ShowPage(this.SettingsSearchPanel);
        }

        private void button20_Click(object sender, System.EventArgs e)
        {
            this.ShowPage(this.SettingsTemplatesPanel);
        }

        private void UpdateSizeTimer_Tick(object sender, System.EventArgs e)
        {
            // The work area starts at (169, 84) and fills the rest of the client area, but never
            // drops below 200 by 150. A client of 800 by 600 gives 631 by 516, while 300 by 200
            // gives 200 by 150.
            Rectangle obszar = new Rectangle(169, 84, Math.Max(200, this.ClientSize.Width - 169), Math.Max(150, this.ClientSize.Height - 84));
            this.splitContainer1.Bounds = obszar;
            this.LogBox.Bounds = obszar;
            this.pictureBox4.Bounds = obszar;
            foreach (Panel p in this.SettingsPages)
            {
                // Each settings page is inset by one pixel on the left and top inside the shared
                // area.
                p.Bounds = new Rectangle(obszar.X + 1, obszar.Y + 1, obszar.Width - 1, obszar.Height - 1);
            }
            this.Lista.Size = this.splitContainer1.Panel1.ClientSize;
            // The queue table is 24 pixels narrower than its pane, but never narrower than 50.
            this.Queue.Size = new Size(Math.Max(50, this.splitContainer1.Panel2.ClientSize.Width - 24), this.splitContainer1.Panel2.ClientSize.Height);
            this.pictureBox3.Width = this.ClientSize.Width - this.pictureBox3.Left;
            this.label1.Width = this.ClientSize.Width - this.label1.Left;
            this.xpPanelGroup1.Height = this.ClientSize.Height - this.xpPanelGroup1.Top;
            this.Lista.Invalidate();
            // Each call adds 12 pixels and wraps at the width of pictureBox5. With 100 the widths
            // go 12, 24 … 96, then 108 % 100 = 8. Resize and splitter events call this too, so
            // they also move the bar.
            this.searchProgress.Width = this.szukanie ? (this.searchProgress.Width + 12) % this.pictureBox5.Width : 0;
        }

        private void Main_Resize(object sender, System.EventArgs e)
        {
            // Minimising hides the window behind the tray icon only when the setting is checked,
            // and never during a restore; the layout pass is then skipped.
            if (this.WindowState == FormWindowState.Minimized && this.SettingsMinimizeToTray.Checked && !this.przywracanie)
            {
                this.Hide();
                this.trayIcon.Visible = true;
                return;
            }
            this.UpdateSizeTimer_Tick(sender, e);
        }

        private void splitContainer1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            // Kept as text in ustawienia so that ShowView can put the splitter back when a queue
            // pane is shown again.
            this.ustawienia["splitter"] = this.splitContainer1.SplitterDistance.ToString();
            this.UpdateSizeTimer_Tick(sender, e);
        }

        private void trayIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.przywrocToolStripMenuItem_Click(sender, e);
        }

        private void przywrocToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The flag covers Show and the state change, since both can raise Resize while the
            // window still counts as minimised.
            this.przywracanie = true;
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.przywracanie = false;
            this.Activate();
        }

        private void zakonczToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The question is asked only when the setting is checked, and only the answer No keeps
            // the program open. This applies to closing from the tray menu as well.
            if (this.SettingsAskWhenClosing.Checked && this.Komunikat("Czy na pewno zakończyć program?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void infoTS_Opened(object sender, System.EventArgs e)
        {
            // The status label's eight-space gaps become line breaks, and the speeds are shown to
            // one decimal, so 12.345 appears as "12.3 KB/s".
            this.info.Text = this.label1.Text.Replace("        ", "\n") + string.Format("\nPobieranie: {0:0.0} KB/s\nWysyłanie: {1:0.0} KB/s", this.PredkoscPobierania, this.PredkoscWysylania);
        }

        private void infoTS_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
            // Resets the text after closing so that each opening fills in fresh values.
            this.info.Text = "Loading...";
        }

        private void logButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((Control)sender).ForeColor = Color.White;
        }

        private void logButton_MouseLeave(object sender, System.EventArgs e)
        {
            ((Control)sender).ForeColor = SideButtonColor;
        }

        private void SettingsUploadSchemesAdd_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Button przycisk = (Button)sender;
            // The hover colour is copied into BackColor by hand, and the MouseLeave handler sets
            // it back to transparent.
            przycisk.BackColor = przycisk.FlatAppearance.MouseOverBackColor;
        }

        private void SettingsUploadSchemesAdd_MouseLeave(object sender, System.EventArgs e)
        {
            ((Control)sender).BackColor = Color.Transparent;
        }

        private void button2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The same background hover as the template buttons, plus a lighter text colour that
            // MouseLeave sets back to white.
            this.SettingsUploadSchemesAdd_MouseMove(sender, e);
            ((Control)sender).ForeColor = Color.FromArgb(225, 225, 255);
        }

        private void button2_MouseLeave(object sender, System.EventArgs e)
        {
            this.SettingsUploadSchemesAdd_MouseLeave(sender, e);
            ((Control)sender).ForeColor = Color.White;
        }

        private void Lista_HeaderDoubleClick(object sender, XPTable.Events.HeaderMouseEventArgs e)
        {
            // Sizes the column to the widest of its header and its cell texts, plus 12 pixels.
            // Rows with too few cells are skipped, and a null cell text counts as empty.
            int szerokosc = TextRenderer.MeasureText(e.Column.Text, this.Lista.HeaderFont).Width;
            foreach (Row wiersz in this.Lista.TableModel.Rows)
            {
                if (e.Index < wiersz.Cells.Count)
                {
                    szerokosc = Math.Max(szerokosc, TextRenderer.MeasureText(wiersz.Cells[e.Index].Text ?? "", this.Lista.Font).Width);
                }
            }
            e.Column.Width = szerokosc + 12;
        }

        private void Lista_MouseEnter(object sender, System.EventArgs e)
        {
            // Lista takes focus as soon as the pointer enters it, so keyboard and wheel input
            // reach it without a click.
            this.Lista.Focus();
        }

        private void saveLog_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog okno = new SaveFileDialog();
            okno.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki|*.*";
            okno.FileName = "log.txt";
            if (this.Okno(okno) == DialogResult.OK)
            {
                // Log lines are kept with "\n" and are written with the platform line break.
                File.WriteAllText(okno.FileName, this.LogBox.Text.Replace("\n", Environment.NewLine));
            }
        }

        private void clearLog_Click(object sender, System.EventArgs e)
        {
            this.LogBox.Clear();
        }

        private void LogBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            this.Otworz(e.LinkText);
        }

        private void button18_Click(object sender, System.EventArgs e)
        {
            // Shows the current tip and then moves on, going back to the first after the last of
            // six.
            this.Komunikat(Porady[this.porada], MessageBoxButtons.OK);
            this.porada = (this.porada + 1) % Porady.Length;
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
            // The name and version come from the application's assembly information.
            this.Komunikat(Application.ProductName + " " + Application.ProductVersion + "\nWymiana plików przez skrzynki pocztowe.", MessageBoxButtons.OK);
        }
    }
}
