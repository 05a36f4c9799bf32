/*
 * Drives the upload side of the main form: the two scheme groups of the settings page, the upload
 * queue, the running upload tasks, the Wysłane list of saved .hashcode files and the upload
 * accounts table. Both scheme groups share one code path through GrupaSchematow, a bundle of one
 * group's list, settings-key prefix and controls, and every change writes them back to ustawienia
 * under prefix plus index. Files move from the queue into UploadTask objects one at a time:
 * NextUpload starts the queue head only while no task runs. UploadEnded is marshalled to the UI
 * thread, moves a completed task to Wysłane and calls NextUpload again. Rows keep their object in
 * Tag: a file path in the queue and in Wysłane, and the task among running uploads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralrovan.XCore;
using XPTable.Models;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>The schemes page's lists: upload schemes and helper schemes (for forwarding), kept in ustawienia.</summary>
        internal List<Scheme> UploadSchemes = new List<Scheme>();
        /// <summary>
        /// UploadSchemes is copied into each new task's options, and ForwardHashcode reads
        /// HelpSchemes. LoadSchemes refills both lists with Clear instead of replacing them, so
        /// every holder of the field's list sees the current schemes.
        /// </summary>
        internal List<Scheme> HelpSchemes = new List<Scheme>();

        /// <summary>One group of the schemes page: its schemes, the key they are kept under and its controls.</summary>
        private class GrupaSchematow
        {
            /// <summary>
            /// Schematy is the form's own list, not a copy, so adding or removing through a group
            /// changes UploadSchemes or HelpSchemes directly.
            /// </summary>
            public List<Scheme> Schematy;
            /// <summary>
            /// Klucz ends with a dot, so the prefix "schemat." never matches the keys under
            /// "schematPomocniczy.".
            /// </summary>
            public string Klucz;
            public ComboBox Lista, Host;
            public TextBox Nazwa, TekstNazwy, TekstRozszerzen;
            public ListBox Wpisy;
            public NumericUpDown Ile, WiekszyMB, MniejszyMB;
            public Button UsunWpis;
            public RadioButton Rejestruj, Losuj;
            public CheckBox UsunZBazy, Rozmiar, Wiekszy, Mniejszy, WNazwie, Rozszerzenia;
        }

        /// <summary>
        /// A new bundle is built on every call but holds no state of its own, so every call sees
        /// the same lists and controls.
        /// </summary>
        private GrupaSchematow Grupa(bool pomocnicze)
        {
            if (pomocnicze)
            {
                return new GrupaSchematow { Schematy = this.HelpSchemes, Klucz = "schematPomocniczy.", Lista = this.SettingsUploadSchemeHelpList,
                    Host = this.SettingsUploadSchemeHelpHostList, Nazwa = this.SettingsUploadSchemeHelpName,
                    TekstNazwy = this.SettingsUploadSchemeHelpApplyToNameValue, TekstRozszerzen = this.SettingsUploadSchemeHelpApplyToExtensionsValue,
                    Wpisy = this.SettingsUploadSchemeHelpAccountsList, Ile = this.SettingsUploadSchemeHelpAccountsNumber,
                    WiekszyMB = this.SettingsUploadSchemeHelpApplyToSizeGreaterValue, MniejszyMB = this.SettingsUploadSchemeHelpApplyToSizeLessValue,
                    UsunWpis = this.SettingsUploadSchemeHelpAccountsListDel, Rejestruj = this.SettingsUploadSchemeHelpRegisterAccounts,
                    Losuj = this.SettingsUploadSchemeHelpRandomFromDatabase, UsunZBazy = this.SettingsUploadSchemeHelpDelFromDatabase,
                    Rozmiar = this.SettingsUploadSchemeHelpApplyToSize, Wiekszy = this.SettingsUploadSchemeHelpApplyToSizeGreater,
                    Mniejszy = this.SettingsUploadSchemeHelpApplyToSizeLess, WNazwie = this.SettingsUploadSchemeHelpApplyToName,
                    Rozszerzenia = this.SettingsUploadSchemeHelpApplyToExtensions };
            }
            return new GrupaSchematow { Schematy = this.UploadSchemes, Klucz = "schemat.", Lista = this.SettingsUploadSchemesList,
                Host = this.SettingsUploadSchemeHostList, Nazwa = this.SettingsUploadSchemeName,
                TekstNazwy = this.SettingsUploadSchemeApplyToNameValue, TekstRozszerzen = this.SettingsUploadSchemeApplyToExtensionsValue,
                Wpisy = this.SettingsUploadSchemeAccountsList, Ile = this.SettingsUploadSchemeAccountsNumber,
                WiekszyMB = this.SettingsUploadSchemeApplyToSizeGreaterValue, MniejszyMB = this.SettingsUploadSchemeApplyToSizeLessValue,
                UsunWpis = this.SettingsUploadSchemeAccountsListDel, Rejestruj = this.SettingsUploadSchemeRegisterAccounts,
                Losuj = this.SettingsUploadSchemeRandomFromDatabase, UsunZBazy = this.SettingsUploadSchemeDelFromDatabase,
                Rozmiar = this.SettingsUploadSchemeApplyToSize, Wiekszy = this.SettingsUploadSchemeApplyToSizeGreater,
                Mniejszy = this.SettingsUploadSchemeApplyToSizeLess, WNazwie = this.SettingsUploadSchemeApplyToName,
                Rozszerzenia = this.SettingsUploadSchemeApplyToExtensions };
        }

        /// <summary>Both groups' schemes read from ustawienia (keys schemat.N, schematPomocniczy.N) into the lists and the page.</summary>
        internal void LoadSchemes()
        {
            foreach (GrupaSchematow g in new[] { this.Grupa(false), this.Grupa(true) })
            {
                g.Schematy.Clear();
                // Keys are read from index 0 upward, and reading stops at the first missing index;
                // StoreSchemes keeps the numbers contiguous for this reason.
                for (int i = 0; this.ustawienia.ContainsKey(g.Klucz + i); i++)
                {
                    g.Schematy.Add(Scheme.Parse(this.ustawienia[g.Klucz + i]));
                }
                // The first scheme is selected when there is one; -1 clears the fields with a
                // blank scheme.
                this.ShowSchemes(g, g.Schematy.Count > 0 ? 0 : -1);
            }
        }

        /// <summary>Both groups' schemes written into ustawienia (also done by the page's add, delete, save and set-as-default).</summary>
        internal void StoreSchemes()
        {
            foreach (GrupaSchematow g in new[] { this.Grupa(false), this.Grupa(true) })
            {
                // All of the group's old keys go first, because a shrunken list would otherwise
                // leave a higher index for LoadSchemes to read back. Example: with three stored
                // schemes, deleting one would leave schemat.2 behind. ToList is needed because the
                // dictionary cannot change while it is being enumerated.
                foreach (string klucz in this.ustawienia.Keys.Where(k => k.StartsWith(g.Klucz)).ToList())
                {
                    this.ustawienia.Remove(klucz);
                }
                for (int i = 0; i < g.Schematy.Count; i++)
                {
                    // Indices are renumbered from 0 in list order on every store.
                    this.ustawienia[g.Klucz + i] = g.Schematy[i].ToText();
                }
            }
        }

        private void ShowSchemes(GrupaSchematow g, int wybrany)
        {
            g.Lista.Items.Clear();
            // The default scheme is marked only in the list text; its stored name is unchanged.
            g.Lista.Items.AddRange(g.Schematy.Select(s => s.Default ? s.Name + " (domyślny)" : s.Name).ToArray());
            g.Lista.SelectedIndex = wybrany;
            // Called explicitly because SelectedIndexChanged does not fire when the index stays
            // the same, and the fields must still match the refreshed list.
            this.SchemeToFields(g);
        }

        private void SchemeToFields(GrupaSchematow g)
        {
            // With nothing selected the fields are filled from a fresh Scheme, which clears them
            // to its defaults.
            Scheme s = g.Lista.SelectedIndex >= 0 ? g.Schematy[g.Lista.SelectedIndex] : new Scheme();
            g.Nazwa.Text = s.Name;
            g.Wpisy.Items.Clear();
            g.Wpisy.Items.AddRange(s.Entries.ToArray());
            g.UsunWpis.Enabled = g.Wpisy.Items.Count > 0;
            // Both radio buttons are set from RandomFromDatabase alone, so exactly one of them
            // ends up checked.
            g.Rejestruj.Checked = !s.RandomFromDatabase;
            g.Losuj.Checked = s.RandomFromDatabase;
            g.UsunZBazy.Checked = s.DelFromDatabase;
            g.Rozmiar.Checked = s.ApplyToSize;
            g.Wiekszy.Checked = s.SizeGreater;
            g.Mniejszy.Checked = s.SizeLess;
            // NumericUpDown throws on a value outside Minimum..Maximum, so the stored size is
            // clamped first. Example: with a range of 0 to 100, a stored 250 shows as 100.
            g.WiekszyMB.Value = Math.Max(g.WiekszyMB.Minimum, Math.Min(g.WiekszyMB.Maximum, s.SizeGreaterMB));
            g.MniejszyMB.Value = Math.Max(g.MniejszyMB.Minimum, Math.Min(g.MniejszyMB.Maximum, s.SizeLessMB));
            g.WNazwie.Checked = s.ApplyToName;
            g.TekstNazwy.Text = s.NameText;
            g.Rozszerzenia.Checked = s.ApplyToExtensions;
            g.TekstRozszerzen.Text = s.Extensions;
        }

        private void FieldsToScheme(GrupaSchematow g, Scheme s)
        {
            s.Name = g.Nazwa.Text.Trim();
            // Entries are taken as the list box's text, in the same "count x host" form that
            // SchemeEntryAdd writes.
            s.Entries = g.Wpisy.Items.Cast<object>().Select(o => o.ToString()).ToList();
            s.RegisterAccounts = g.Rejestruj.Checked;
            s.RandomFromDatabase = g.Losuj.Checked;
            s.DelFromDatabase = g.UsunZBazy.Checked;
            s.ApplyToSize = g.Rozmiar.Checked;
            s.SizeGreater = g.Wiekszy.Checked;
            s.SizeLess = g.Mniejszy.Checked;
            // The MB values are stored even when their check boxes are off, so they come back when
            // the rule is switched on again.
            s.SizeGreaterMB = g.WiekszyMB.Value;
            s.SizeLessMB = g.MniejszyMB.Value;
            s.ApplyToName = g.WNazwie.Checked;
            s.NameText = g.TekstNazwy.Text;
            s.ApplyToExtensions = g.Rozszerzenia.Checked;
            s.Extensions = g.TekstRozszerzen.Text;
        }

        private void SchemeAdd(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            // A name is required only for adding; the check uses the trimmed text, which is also
            // what FieldsToScheme stores.
            if (g.Nazwa.Text.Trim() == "")
            {
                this.Komunikat("Podaj nazwę schematu.", MessageBoxButtons.OK);
                return;
            }
            Scheme s = new Scheme();
            this.FieldsToScheme(g, s);
            g.Schematy.Add(s);
            // The new scheme is appended and selected; Default is not touched here.
            this.ShowSchemes(g, g.Schematy.Count - 1);
            // Storing writes both groups, not only the edited one.
            this.StoreSchemes();
        }

        private void SchemeDel(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            // Without a selection nothing is removed or stored.
            if (g.Lista.SelectedIndex < 0) return;
            g.Schematy.RemoveAt(g.Lista.SelectedIndex);
            // After a delete the first remaining scheme is selected, or none when the list is
            // empty.
            this.ShowSchemes(g, g.Schematy.Count > 0 ? 0 : -1);
            this.StoreSchemes();
        }

        private void SchemeSave(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            int i = g.Lista.SelectedIndex;
            if (i < 0) return;
            // Edits go into the selected scheme in place; Default is not one of the fields, so a
            // default scheme stays default.
            this.FieldsToScheme(g, g.Schematy[i]);
            this.ShowSchemes(g, i);
            this.StoreSchemes();
        }

        private void SchemeDefault(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            int i = g.Lista.SelectedIndex;
            if (i < 0) return;
            for (int j = 0; j < g.Schematy.Count; j++)
            {
                // Exactly one scheme of this group, the selected one, becomes default; the other
                // group's default is untouched.
                g.Schematy[j].Default = j == i;
            }
            this.ShowSchemes(g, i);
            this.StoreSchemes();
        }

        private void SchemeEntryAdd(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            // An empty host means nothing is chosen in the host combo, so no entry is added.
            if (g.Host.Text == "") return;
            // Example: a count of 3 and host H give the entry "3 x H". Entries live only in the
            // list box until Add or Save copies them into a scheme.
            g.Wpisy.Items.Add(g.Ile.Value + " x " + g.Host.Text);
            g.UsunWpis.Enabled = true;
        }

        private void SchemeEntryDel(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            // Only the selected entry goes, and the delete button is disabled once the list is
            // empty.
            if (g.Wpisy.SelectedIndex >= 0) g.Wpisy.Items.RemoveAt(g.Wpisy.SelectedIndex);
            g.UsunWpis.Enabled = g.Wpisy.Items.Count > 0;
        }

        private void SchemeRules(bool pomocnicze)
        {
            GrupaSchematow g = this.Grupa(pomocnicze);
            // Each value control is enabled only while its rule's check box is ticked; UsunZBazy
            // is enabled only while accounts are drawn from the base.
            g.Wiekszy.Enabled = g.Mniejszy.Enabled = g.WiekszyMB.Enabled = g.MniejszyMB.Enabled = g.Rozmiar.Checked;
            g.TekstNazwy.Enabled = g.WNazwie.Checked;
            g.TekstRozszerzen.Enabled = g.Rozszerzenia.Checked;
            g.UsunZBazy.Enabled = g.Losuj.Checked;
        }

        /// <summary>
        /// Selecting another scheme shows it in the fields and drops any unsaved edits to the
        /// previous one.
        /// </summary>
        private void SettingsUploadSchemesList_SelectedIndexChanged(object sender, System.EventArgs e) { this.SchemeToFields(this.Grupa(false)); }
        private void SettingsUploadSchemesAdd_Click(object sender, System.EventArgs e) { this.SchemeAdd(false); }
        private void SettingsUploadSchemesDel_Click(object sender, System.EventArgs e) { this.SchemeDel(false); }
        private void SettingsUploadSchemesSave_Click(object sender, System.EventArgs e) { this.SchemeSave(false); }
        private void SettingsUploadSchemeSetAsDefault_Click(object sender, System.EventArgs e) { this.SchemeDefault(false); }
        private void SettingsUploadSchemeAccountsListAdd_Click(object sender, System.EventArgs e) { this.SchemeEntryAdd(false); }
        private void SettingsUploadSchemeAccountsListDel_Click(object sender, System.EventArgs e) { this.SchemeEntryDel(false); }
        private void SettingsUploadSchemeApplyToSize_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(false); }
        private void SettingsUploadSchemeApplyToName_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(false); }
        private void SettingsUploadSchemeApplyToExtensions_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(false); }
        private void SettingsUploadSchemeRandomFromDatabase_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(false); }

        private void SettingsUploadSchemeHelpList_SelectedIndexChanged(object sender, System.EventArgs e) { this.SchemeToFields(this.Grupa(true)); }
        private void SettingsUploadSchemeHelpAdd_Click(object sender, System.EventArgs e) { this.SchemeAdd(true); }
        private void SettingsUploadSchemeHelpDel_Click(object sender, System.EventArgs e) { this.SchemeDel(true); }
        private void SettingsUploadSchemeHelpSave_Click(object sender, System.EventArgs e) { this.SchemeSave(true); }
        private void SettingsUploadSchemeHelpSetAsDefault_Click(object sender, System.EventArgs e) { this.SchemeDefault(true); }
        private void SettingsUploadSchemeHelpAccountsListAdd_Click(object sender, System.EventArgs e) { this.SchemeEntryAdd(true); }
        private void SettingsUploadSchemeHelpAccountsListDel_Click(object sender, System.EventArgs e) { this.SchemeEntryDel(true); }
        private void SettingsUploadSchemeHelpApplyToSize_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(true); }
        private void SettingsUploadSchemeHelpApplyToName_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(true); }
        private void SettingsUploadSchemeHelpApplyToExtensions_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(true); }
        private void SettingsUploadSchemeHelpRandomFromDatabase_CheckedChanged(object sender, System.EventArgs e) { this.SchemeRules(true); }

        /// <summary>The upload settings page as options for a new upload task.</summary>
        internal UploadOptions MakeUploadOptions()
        {
            UploadOptions o = new UploadOptions();
            // Each accounts table row gives login, password and host from columns 0 to 2, the
            // order in which AccountFields and the loaders write them.
            foreach (Row w in this.UploadAccsItems.Rows)
            {
                o.Accounts.Add(new Account(w.Cells[0].Text, w.Cells[1].Text, w.Cells[2].Text));
            }
            // A new list is made, so later edits on the page add or remove no schemes of a started
            // task; the Scheme objects themselves are shared.
            o.Schemes = this.UploadSchemes.ToList();
            // Converts megabytes to bytes: 1048576 is 1024 × 1024, so 5 MB gives 5242880.
            o.SegmentSize = this.SettingsSegmentSize.Value * 1048576L;
            o.WaitSeconds = (int)this.SettingsWaitBeforeUpload.Value;
            o.ChangeEvery = (int)this.SettingsChangeUploadAcc.Value;
            o.RandomOrder = this.checkBox2.Checked;
            o.Http = this.SettingsUploadMethodHTTP.Checked;
            o.Uploader = this.SettingsUploader.Text;
            o.Dla = this.SettingsUploadFor.Text;
            o.Komentarz = this.SettingsComment.Text;
            o.EditPassword = this.SettingsEditPass.Text;
            o.DownloadPassword = this.SettingsDownloadPass.Text;
            o.InfoFolder = this.UploadInfoFolder;
            return o;
        }

        /// <summary>A tray balloon when its notification setting is ticked.</summary>
        private void Balloon(CheckBox ustawienie, string tekst)
        {
            if (ustawienie.Checked)
            {
                // The balloon is asked to stay for 5000 ms; the setting is read at the moment of
                // the call.
                this.trayIcon.ShowBalloonTip(5000, "ralrovan", tekst, ToolTipIcon.Info);
            }
        }

        /// <summary>Files into the upload queue; the head starts when no upload runs.</summary>
        internal void AddUploads(IEnumerable<string> files)
        {
            // Paths that do not exist as files, including folders, are dropped without a log line.
            List<string> pliki = files.Where(File.Exists).ToList();
            foreach (string plik in pliki)
            {
                Row w = new Row(new string[] { Path.GetFileName(plik), SizeText(new FileInfo(plik).Length) });
                // The full path goes into Tag; the cells show only the name and size.
                w.Tag = plik;
                this.UploadQueueItems.Rows.Add(w);
                this.Log("Dodano do kolejki wysyłania: " + plik);
            }
            // Nothing is announced or started when no file was valid.
            if (pliki.Count > 0)
            {
                this.Balloon(this.SettingsNotifyAddUPL, "Dodano do wysyłania: " + string.Join(", ", pliki.Select(Path.GetFileName)));
                this.NextUpload();
            }
        }

        private void NextUpload()
        {
            // a head whose file is gone starts nothing: the next one is taken
            while (this.UploadQueueItems.Rows.Count > 0 && !this.UploadItems.Rows.Any(w => ((UploadTask)w.Tag).Running))
            {
                // StartQueuedUpload removes the head each time, so the loop ends: either a task is
                // running or the queue is empty.
                this.StartQueuedUpload(this.UploadQueueItems.Rows[0]);
            }
        }

        private void StartQueuedUpload(Row wiersz)
        {
            // The row leaves the queue before its file is checked, so a missing file is dropped
            // rather than retried.
            this.UploadQueueItems.Rows.Remove(wiersz);
            this.StartUpload((string)wiersz.Tag);
        }

        private void StartUpload(string plik)
        {
            if (!File.Exists(plik))
            {
                this.Log("Pominięto " + plik + ": brak pliku");
                return;
            }
            // Options are built from the settings as they are now, so later setting changes affect
            // only uploads started after them.
            UploadTask t = new UploadTask(plik, this.MakeUploadOptions());
            t.Log = this.Log;
            // Finished may be raised off the UI thread. BeginInvoke moves UploadEnded onto that
            // thread and throws InvalidOperationException once the form has no handle.
            t.Finished += z =>
            {
                try
                {
                    this.BeginInvoke(new Action<UploadTask>(this.UploadEnded), z);
                }
                catch (InvalidOperationException)
                {
                    // the window is gone
                }
            };
            // The row is added before Start, so NextUpload finds this task among the running
            // uploads.
            this.UploadItems.Rows.Add(TaskRow(t));
            t.Start();
            // Refreshes the new row's cells at once instead of waiting for the speed timer.
            this.UpdateUploads();
        }

        private void UploadEnded(UploadTask t)
        {
            this.UpdateUploads();
            // Only a completed task moves to Wysłane; a failed or stopped one keeps its row among
            // the running uploads.
            if (t.State == TaskState.Zakonczone)
            {
                this.UploadItems.Rows.Remove(this.UploadItems.Rows.FirstOrDefault(w => w.Tag == t));
                // a file of the same name sent again rewrote the same .hashcode: its old row goes
                this.UploadedItems.Rows.Remove(this.UploadedItems.Rows.FirstOrDefault(w => (string)w.Tag == t.HashcodeFile));
                // The row is appended, so Wysłane stays ordered oldest to newest, matching the
                // order LoadUploaded uses.
                this.AddUploaded(t.Hashcode, t.HashcodeFile);
                this.Log("Wysłano " + t.Name);
                this.Balloon(this.SettingsNotifyUploaded, "Wysłano: " + t.Name);
            }
            else
            {
                this.Log("Wysyłanie " + t.Name + " nie powiodło się");
            }
            this.TaskFinished(true);
            // The next queued file starts only after this task's end has been handled.
            this.NextUpload();
        }

        /// <summary>Called by UpdateSpeedTimer_Tick: the upload rows' cells and PredkoscWysylania.</summary>
        internal void UpdateUploads()
        {
            double suma = 0;
            foreach (Row w in this.UploadItems.Rows)
            {
                UploadTask t = (UploadTask)w.Tag;
                // Paused or stopped tasks count as 0, so the total covers only running uploads.
                // Example: 120.5 and 80.0 KB/s running plus one paused task give 200.5.
                double predkosc = t.Running ? t.Speed : 0;
                suma += predkosc;
                w.Cells[2].Text = SizeText(t.Done);
                w.Cells[3].Data = t.Progress;
                w.Cells[4].Text = t.Running ? predkosc.ToString("0.0") + " KB/s" : "";
                w.Cells[5].Text = t.Status;
            }
            this.PredkoscWysylania = suma;
        }

        private void ShowUploaded(Row w, Hashcode h, string plik)
        {
            w.Cells[0].Text = h.Nazwa;
            w.Cells[1].Text = SizeText(h.Rozmiar);
            w.Cells[2].Text = h.SegmentCount.ToString();
            // The date is the .hashcode file's last write time, so rewriting the file after an
            // edit updates it.
            w.Cells[3].Text = File.GetLastWriteTime(plik).ToString("yyyy-MM-dd HH:mm");
            // The path in Tag identifies the row: UploadEnded matches it to replace a resent file,
            // and the read, save and delete actions use it.
            w.Tag = plik;
        }

        private void AddUploaded(Hashcode h, string plik)
        {
            Row w = new Row(new string[] { "", "", "", "" });
            this.ShowUploaded(w, h, plik);
            this.UploadedItems.Rows.Add(w);
        }

        /// <summary>The "Wysłane" list read from the upload info folder (called at start).</summary>
        internal void LoadUploaded()
        {
            // the designer gives the Queue table AllowDrop but no drop handlers
            this.Queue.DragEnter -= this.Upload_DragEnter;
            // Removing each handler before adding it keeps exactly one of each if LoadUploaded
            // runs again.
            this.Queue.DragEnter += this.Upload_DragEnter;
            this.Queue.DragDrop -= this.Upload_DragDrop;
            this.Queue.DragDrop += this.Upload_DragDrop;
            this.UploadedItems.Rows.Clear();
            if (!Directory.Exists(this.UploadInfoFolder)) return;
            // The download password from the settings is tried first, then the other known
            // passwords.
            List<string> hasla = this.DownloadPasswords();
            hasla.Insert(0, this.SettingsDownloadPass.Text);
            // Oldest files come first, so the list ends with the newest upload, just as rows
            // appended later do.
            foreach (string plik in Directory.GetFiles(this.UploadInfoFolder, "*.hashcode").OrderBy(File.GetLastWriteTime))
            {
                try
                {
                    Hashcode h = Hashcode.Read(File.ReadAllText(plik), hasla, null);
                    // A null read is turned into InvalidDataException so that it is logged and
                    // skipped like a malformed file; other exceptions are not caught and end the
                    // load.
                    if (h == null) throw new InvalidDataException("Nieprawidłowy hashcode");
                    this.AddUploaded(h, plik);
                }
                catch (Exception ex) when (ex is InvalidDataException || ex is UnauthorizedAccessException)
                {
                    this.Log("Pominięto " + plik + ": " + ex.Message);
                }
            }
        }

        private Row[] SelectedUploaded()
        {
            return this.UploadedItems.Selections.SelectedItems;
        }

        /// <summary>The first selected uploaded file's hashcode, read (with the password asked for if needed); null when none.</summary>
        private Hashcode SelectedUploadedHashcode(out Row w)
        {
            w = this.SelectedUploaded().FirstOrDefault();
            // Only the first selected row is read; ReadHashcode may ask for a password, and a null
            // from it ends the action.
            return w == null ? null : this.ReadHashcode(File.ReadAllText((string)w.Tag));
        }

        private void SaveUploaded(Row w, Hashcode h)
        {
            // The file is overwritten in place; the row is then refreshed from the new hashcode
            // and the file's new write time.
            File.WriteAllText((string)w.Tag, h.ToText());
            this.ShowUploaded(w, h, (string)w.Tag);
            // Lista is invalidated so that the changed cells are redrawn.
            this.Lista.Invalidate();
        }

        /// <summary>A Wysłane row's .hashcode file shown to read or copy.</summary>
        private void ShowUploadedHashcode(Row w)
        {
            this.ShowText("Hashcode: " + w.Cells[0].Text, File.ReadAllText((string)w.Tag));
        }

        private void showHashcodeTSButton_Click(object sender, System.EventArgs e)
        {
            // Take(1) shows only the first selected hashcode and does nothing when there is no
            // selection.
            foreach (Row w in this.SelectedUploaded().Take(1))
            {
                this.ShowUploadedHashcode(w);
            }
        }

        private void checkSegments_Click(object sender, System.EventArgs e)
        {
            Hashcode h = this.SelectedUploadedHashcode(out _);
            if (h != null) this.CheckSegments(h);
        }

        private void HashcodeEditorUploadedToolStripButton_Click(object sender, System.EventArgs e)
        {
            Row w;
            Hashcode h = this.SelectedUploadedHashcode(out w);
            Hashcode nowy = h == null ? null : this.EditHashcode(h);
            // Unlike the tools-menu editor, this writes the edited hashcode back to the row's
            // file.
            if (nowy != null) this.SaveUploaded(w, nowy);
        }

        private void ForwardUploadedToolStripButton_Click(object sender, System.EventArgs e)
        {
            Row w;
            Hashcode h = this.SelectedUploadedHashcode(out w);
            Hashcode nowy = h == null ? null : this.ForwardHashcode(h);
            // A successful forward replaces the row's file with the new hashcode; on failure the
            // file is left as it was.
            if (nowy != null) this.SaveUploaded(w, nowy);
        }

        private void DeleteUploadedButton_Click(object sender, System.EventArgs e)
        {
            Row[] wybrane = this.SelectedUploaded();
            // Nothing happens without a selection or unless Yes is chosen.
            if (wybrane.Length == 0 || this.Komunikat("Usunąć zaznaczone pliki z listy wysłanych razem z ich hashcode?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            foreach (Row w in wybrane)
            {
                // Each file is deleted before its row is removed; File.Delete does not throw for a
                // file that is already missing.
                File.Delete((string)w.Tag);
                this.UploadedItems.Rows.Remove(w);
            }
        }

        private void hashlinksTSButton_Click(object sender, System.EventArgs e)
        {
            Row[] wybrane = this.SelectedUploaded();
            if (wybrane.Length > 0)
            {
                // The selected files' texts are joined with one blank line between them; without a
                // selection the clipboard is left alone.
                Clipboard.SetText(string.Join("\r\n\r\n", wybrane.Select(w => File.ReadAllText((string)w.Tag))));
            }
        }

        private void Upload_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file drops are accepted, as a copy; other data shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void Upload_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] pliki = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (pliki == null) return;
            // A drop made in any other view first switches to the upload view.
            if (this.widok != Widok.Wysylanie && this.widok != Widok.KolejkaWysylania)
            {
                this.uploadButton_Click(this, EventArgs.Empty);
            }
            // The dropped paths then go through the same route as files picked in the dialog.
            this.AddUploads(pliki);
        }

        // Called by the download handlers for the shared toolbar, menus and queue buttons in the upload views.

        internal void Upload_Add()
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Title = "Wybierz pliki do wysłania";
            okno.Multiselect = true;
            if (this.Okno(okno) == DialogResult.OK)
            {
                // Several files may be picked; all of them go through AddUploads, which drops
                // missing paths.
                this.AddUploads(okno.FileNames);
            }
        }

        private UploadTask[] SelectedUploads()
        {
            return this.UploadItems.Selections.SelectedItems.Select(w => (UploadTask)w.Tag).ToArray();
        }

        internal void Upload_Remove()
        {
            foreach (Row w in this.UploadItems.Selections.SelectedItems)
            {
                ((UploadTask)w.Tag).Stop();
                // The task is stopped first, so no upload keeps running without a row.
                this.UploadItems.Rows.Remove(w);
            }
            // Removing the running task frees the slot, so the next queued file can start.
            this.NextUpload();
        }

        internal void Upload_Pause()
        {
            foreach (UploadTask t in this.SelectedUploads()) t.Pause();
            // The cells are refreshed at once rather than on the next timer tick.
            this.UpdateUploads();
        }

        internal void Upload_Resume()
        {
            foreach (UploadTask t in this.SelectedUploads()) t.Resume();
            this.UpdateUploads();
        }

        internal void Upload_Stop()
        {
            foreach (UploadTask t in this.SelectedUploads()) t.Stop();
            this.UpdateUploads();
        }

        /// <summary>Wysyłanie → properties, upload queue → start, Wysłane → the hashcode.</summary>
        internal void Upload_CellDoubleClick(XPTable.Events.CellMouseEventArgs e)
        {
            // The row comes from the table that is shown, and its meaning depends on widok.
            Row w = this.Lista.TableModel.Rows[e.Row];
            if (this.widok == Widok.Wysylanie)
            {
                UploadTask t = (UploadTask)w.Tag;
                this.ShowText("Właściwości: " + t.Name, string.Format("Plik: {0}\r\nRozmiar: {1} ({2} B)\r\nWysłano: {3} ({4}%)\r\nStatus: {5}\r\nHashcode: {6}",
                    t.FilePath, SizeText(t.Size), t.Size, SizeText(t.Done), t.Progress, t.Status, t.HashcodeFile));
            }
            else if (this.widok == Widok.KolejkaWysylania)
            {
                // A double-click starts that queue row at once, even while another upload runs,
                // because it bypasses NextUpload.
                this.StartQueuedUpload(w);
            }
            else
            {
                // Any view other than the two above is treated as Wysłane.
                this.ShowUploadedHashcode(w);
            }
        }

        /// <summary>The view's toolbar buttons enabled for a selection; the context menu for Lista.</summary>
        internal ContextMenuStrip Upload_SelectionChanged()
        {
            bool zaznaczone = this.Lista.SelectedItems.Length > 0;
            // Each view has its own buttons, and all of them follow whether anything is selected.
            ToolStripItem[] przyciski = this.widok == Widok.Wysylanie ? new ToolStripItem[] { this.usunButton, this.pauseButton, this.resumeButton, this.stopButton }
                : this.widok == Widok.KolejkaWysylania ? new ToolStripItem[] { this.movefirst, this.moveup, this.movedown, this.movelast, this.del, this.dl }
                : new ToolStripItem[] { this.showHashcodeTSButton, this.checkSegments, this.HashcodeEditorUploadedToolStripButton, this.ForwardUploadedToolStripButton, this.DeleteUploadedButton, this.hashlinksTSButton };
            foreach (ToolStripItem p in przyciski)
            {
                p.Enabled = zaznaczone;
            }
            // Without a selection the general list menu is returned. With a selection the item
            // menu of running uploads or of the queue is returned, and Wysłane gets no menu.
            if (!zaznaczone) return this.ListaMenu;
            return this.widok == Widok.Wysylanie ? this.ListaItemMenu : this.widok == Widok.KolejkaWysylania ? this.KolejkaItemMenu : null;
        }

        private void SettingsSegmentSize_ValueChanged(object sender, System.EventArgs e)
        {
            this.label10.Text = this.SettingsSegmentSize.Value + " MB";
        }

        /// <summary>The account in the fields; null (after a message) when the login or the password is empty.</summary>
        private string[] AccountFields()
        {
            if (this.UploadSettingsLogin.Text.Trim() == "" || this.UploadSettingsHaslo.Text == "")
            {
                this.Komunikat("Podaj login i hasło konta.", MessageBoxButtons.OK);
                return null;
            }
            // The order login, password, host matches the accounts table's columns; only the login
            // is trimmed.
            return new string[] { this.UploadSettingsLogin.Text.Trim(), this.UploadSettingsHaslo.Text, this.UploadSettingsHost.Text };
        }

        private void addacc_Click(object sender, System.EventArgs e)
        {
            string[] konto = this.AccountFields();
            // A row is added even when the same account is already listed.
            if (konto != null) this.UploadAccsItems.Rows.Add(new Row(konto));
        }

        private void modifyacc_Click(object sender, System.EventArgs e)
        {
            Row w = this.UploadAccsItems.Selections.SelectedItems.FirstOrDefault();
            // Without a selected row the fields are not checked and nothing changes; with one,
            // empty fields show the message and leave the row as it was.
            string[] konto = w == null ? null : this.AccountFields();
            for (int i = 0; konto != null && i < 3; i++)
            {
                w.Cells[i].Text = konto[i];
            }
            // The table is invalidated so that the changed cells are redrawn.
            this.SettingsUploadAccs.Invalidate();
        }

        private void delacc_Click(object sender, System.EventArgs e)
        {
            foreach (Row w in this.UploadAccsItems.Selections.SelectedItems)
            {
                this.UploadAccsItems.Rows.Remove(w);
            }
        }

        private void SettingsUploadAccs_CellGotFocus(object sender, XPTable.Events.CellFocusEventArgs e)
        {
            Row w = this.UploadAccsItems.Rows[e.Row];
            // Focusing a cell copies its row into the fields, ready for modifyacc to change it.
            this.UploadSettingsLogin.Text = w.Cells[0].Text;
            this.UploadSettingsHaslo.Text = w.Cells[1].Text;
            this.UploadSettingsHost.SelectedItemText = w.Cells[2].Text;
        }

        private void SettingsUploadAccs_CellKeyUp(object sender, XPTable.Events.CellKeyEventArgs e)
        {
            // Delete on a focused cell removes every selected row, not only the focused one.
            if (e.KeyCode == Keys.Delete) this.delacc_Click(sender, e);
        }

        /// <summary>"login:haslo" lines into the accounts table with the host of UploadSettingsHost; other lines skipped.</summary>
        private void AddAccountLines(string tekst)
        {
            int dodane = 0, pominiete = 0;
            // Carriage returns are removed first, so CRLF and LF text split alike; blank lines are
            // not counted as skipped.
            foreach (string linia in tekst.Replace("\r", "").Split('\n').Select(l => l.Trim()).Where(l => l != ""))
            {
                // The split is at the first colon, so a password may contain colons: "user:pa:ss"
                // gives login "user" and password "pa:ss".
                int i = linia.IndexOf(':');
                // Lines with no colon (-1), a leading colon or a trailing colon are skipped
                // because they lack a login or a password.
                if (i <= 0 || i == linia.Length - 1)
                {
                    pominiete++;
                    continue;
                }
                // Every added row gets the host selected when the lines are read; login and
                // password are not trimmed beyond the line itself.
                this.UploadAccsItems.Rows.Add(new Row(new string[] { linia.Substring(0, i), linia.Substring(i + 1), this.UploadSettingsHost.Text }));
                dodane++;
            }
            this.Log("Wczytano kont: " + dodane + ", pominięto linii: " + pominiete);
        }

        private void loadfile_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Title = "Plik z kontami (login:hasło)";
            okno.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki|*.*";
            if (this.Okno(okno) == DialogResult.OK)
            {
                this.AddAccountLines(File.ReadAllText(okno.FileName));
            }
        }

        private void loadclipboard_Click(object sender, System.EventArgs e)
        {
            this.AddAccountLines(Clipboard.GetText());
        }

        private void pickfromdatabase_Click(object sender, System.EventArgs e)
        {
            // A cancelled pick gives null, which becomes an empty list; picked accounts are added
            // as new rows without a duplicate check.
            foreach (Account a in this.ShowAccountBase(true) ?? new List<Account>())
            {
                this.UploadAccsItems.Rows.Add(new Row(new string[] { a.Login, a.Haslo, a.Host }));
            }
        }
    }
}
