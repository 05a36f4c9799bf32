/*
 * Runs the download side of the main window. Hashcodes read from text (saved download passwords
 * first, then a prompt) become DownloadTask objects that go either to the active table ListaItems
 * or to the queue QueueItems, and move to DoneItems when they end. Every row keeps its task in
 * Tag; each active task is followed by one row per mirror, tagged with a Tuple of task and mirror
 * number, which TaskOf maps back to the task. Tasks end on their own thread, so DownloadFinished
 * hands over to the window thread, where DownloadEnded also starts the queue head. A timer
 * refreshes cells, speed, counts and clipboard watching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ralrovan.XCore;
using XPTable.Models;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>The download password list of the settings, in its order.</summary>
        private List<string> DownloadPasswords()
        {
            // Items is a non-generic collection, so Cast<object> is needed before Select. Each
            // entry becomes its ToString text and the list order is kept; that is the order in
            // which ReadHashcode hands the passwords to Hashcode.Read. A new list is built on
            // every call.
            return this.SettingsDownloadPasswordsList.Items.Cast<object>().Select(o => o.ToString()).ToList();
        }

        /// <summary>
        /// Reads the hashcode in a text: without a password, then the download password list, then the
        /// password asked for. No hashcode or a wrong password gives a message and null; no text (a cancelled prompt) gives null.
        /// </summary>
        internal Hashcode ReadHashcode(string tekst)
        {
            // A null text means the prompt was cancelled, and returning here keeps that case
            // silent, with no error message.
            if (tekst == null) return null;
            try
            {
                // The prompt is passed as a lambda rather than asked up front, so the user is
                // asked only if Hashcode.Read invokes it.
                Hashcode hashcode = Hashcode.Read(tekst, this.DownloadPasswords(),
                    () => this.AskText("Hasło pobierania", "Hashcode jest chroniony hasłem. Podaj hasło pobierania:", "", false));
                // A null result without an exception counts as text holding no valid hashcode and
                // gets its own message.
                if (hashcode == null)
                {
                    this.Komunikat("Nieprawidłowy hashcode", MessageBoxButtons.OK);
                }
                return hashcode;
            }
            catch (Exception ex) when (ex is InvalidDataException || ex is UnauthorizedAccessException)
            {
                this.Komunikat(ex.Message, MessageBoxButtons.OK);
                return null;
            }
        }

        /// <summary>Reads the hashcode in a text and starts its download in "Pobieranie"; null when it has none.</summary>
        internal DownloadTask AddDownload(string tekst)
        {
            // NewDownload has already reported a bad hashcode, so a null here needs no further
            // message.
            DownloadTask zadanie = this.NewDownload(tekst);
            if (zadanie != null)
            {
                this.StartDownload(zadanie);
            }
            return zadanie;
        }

        /// <summary>Reads the hashcode in a text and puts its download at the end of the download queue; null when it has none.</summary>
        internal DownloadTask QueueDownload(string tekst)
        {
            DownloadTask zadanie = this.NewDownload(tekst);
            if (zadanie != null)
            {
                // Inserting at Rows.Count appends, so queued downloads keep the order in which
                // they were added. The task does not start until DownloadEnded takes the queue
                // head or the user starts it.
                this.QueueRow(zadanie, this.QueueItems.Rows.Count);
                this.Log("Do kolejki pobierania: " + zadanie.Name);
            }
            return zadanie;
        }

        /// <summary>Stops the running downloads (finished segments are kept); Main_FormClosed calls it.</summary>
        internal void StopDownloads()
        {
            // OfType skips mirror rows, whose Tag is a tuple, so each task is stopped once. ToList
            // copies the tasks first, so the loop does not walk the live row collection.
            foreach (DownloadTask zadanie in this.ListaItems.Rows.Select(r => r.Tag).OfType<DownloadTask>().ToList())
            {
                zadanie.Stop();
            }
        }

        private bool IsUploadView()
        {
            // These are the three upload views; the shared handlers below treat every other view
            // as a download view.
            return this.widok == Widok.Wysylanie || this.widok == Widok.KolejkaWysylania || this.widok == Widok.Wyslane;
        }

        private static string SizeText(long bajty)
        {
            // Sizes are shown in MB from 1048576 (1024×1024), in KB from 1024, and as plain bytes
            // otherwise: 3145728 gives "3.00 MB", 1536 gives "1.5 KB" and 1000 gives "1000 B". The
            // number format follows the current culture, so the decimal separator may be a comma.
            return bajty >= 1048576 ? (bajty / 1048576.0).ToString("0.00") + " MB" : bajty >= 1024 ? (bajty / 1024.0).ToString("0.0") + " KB" : bajty + " B";
        }

        /// <summary>A running task's row in Pobieranie or Wysyłanie: name, size, done, progress, speed, status.</summary>
        private static Row TaskRow(TransferTask zadanie)
        {
            // The done, speed and status cells start empty and the progress cell starts with data
            // 0. RefreshDownloads later fills them by position 2 to 5, so the column order here
            // and there has to match.
            Row wiersz = new Row(new Cell[] { new Cell(zadanie.Name), new Cell(SizeText(zadanie.Size)), new Cell(""), new Cell("", 0), new Cell(""), new Cell("") });
            wiersz.Tag = zadanie;
            return wiersz;
        }

        /// <summary>The task of a row: its Tag, or the task of a mirror row.</summary>
        private static DownloadTask TaskOf(Row wiersz)
        {
            // A task row holds the DownloadTask itself in Tag and a mirror row holds a Tuple of
            // task and mirror number; any other Tag gives null.
            return wiersz.Tag as DownloadTask ?? (wiersz.Tag as Tuple<DownloadTask, int>)?.Item1;
        }

        private List<DownloadTask> SelectedDownloads(TableModel model)
        {
            // Distinct keeps a task once when its row and one or more of its mirror rows are
            // selected together; rows without a task are dropped.
            return model.Selections.SelectedItems.Select(TaskOf).Where(t => t != null).Distinct().ToList();
        }

        private DownloadTask NewDownload(string tekst)
        {
            Hashcode hashcode = this.ReadHashcode(tekst);
            if (hashcode == null)
            {
                return null;
            }
            // Log and Finished are wired before the task is returned, so they are in place before
            // any caller can start it; Finished goes to DownloadFinished, which may run on another
            // thread.
            DownloadTask zadanie = new DownloadTask(hashcode, this.DownloadFolder);
            zadanie.Log = this.Log;
            zadanie.Finished += this.DownloadFinished;
            // The balloon depends on the SettingsNotifyAddDL setting, and it shows for started and
            // for queued downloads alike.
            this.Balloon(this.SettingsNotifyAddDL, "Dodano do pobierania: " + zadanie.Name);
            return zadanie;
        }

        /// <summary>The task's row and a row for each of its mirrors under it, then the task started.</summary>
        private void StartDownload(DownloadTask zadanie)
        {
            // The task row comes first and its mirror rows follow straight after it, one per entry
            // of Mirrors, each with a single cell whose text RefreshDownloads writes.
            this.ListaItems.Rows.Add(TaskRow(zadanie));
            foreach (int mirror in zadanie.Mirrors)
            {
                Row kopia = new Row(new string[] { "" });
                kopia.Tag = Tuple.Create(zadanie, mirror);
                this.ListaItems.Rows.Add(kopia);
            }
            zadanie.Start();
            this.Log("Pobieranie: " + zadanie.Name + " do " + zadanie.FilePath);
            this.RefreshDownloads();
        }

        private void RemoveDownloadRows(DownloadTask zadanie)
        {
            // Walking backwards keeps the indexes of rows still to be checked valid as rows are
            // removed; the task row and all its mirror rows go.
            for (int i = this.ListaItems.Rows.Count - 1; i >= 0; i--)
            {
                if (TaskOf(this.ListaItems.Rows[i]) == zadanie)
                {
                    this.ListaItems.Rows.RemoveAt(i);
                }
            }
        }

        private void RefreshDownloads()
        {
            foreach (Row wiersz in this.ListaItems.Rows)
            {
                DownloadTask zadanie = wiersz.Tag as DownloadTask;
                Tuple<DownloadTask, int> kopia = wiersz.Tag as Tuple<DownloadTask, int>;
                if (zadanie != null)
                {
                    wiersz.Cells[2].Text = SizeText(zadanie.Done);
                    wiersz.Cells[3].Data = zadanie.Progress;
                    // Speed is shown only while the task is Aktywne; a paused or stopped task
                    // shows an empty cell.
                    wiersz.Cells[4].Text = zadanie.State == TaskState.Aktywne ? zadanie.Speed.ToString("0.0") + " KB/s" : "";
                    wiersz.Cells[5].Text = zadanie.Status;
                }
                else if (kopia != null)
                {
                    // Mirror rows are relabelled on every refresh, so enabling or disabling a
                    // mirror shows up without rebuilding the rows; the leading spaces indent them
                    // under their task.
                    wiersz.Cells[0].Text = "    Mirror " + kopia.Item2 + (kopia.Item1.IsMirrorEnabled(kopia.Item2) ? " (aktywny)" : " (wyłączony)");
                }
            }
        }

        private void QueueRow(DownloadTask zadanie, int miejsce)
        {
            // Queue rows have three cells (name, size, segment count) and no mirror rows; the task
            // stays unstarted while it waits here.
            Row wiersz = new Row(new string[] { zadanie.Name, SizeText(zadanie.Size), zadanie.SegmentCount.ToString() });
            wiersz.Tag = zadanie;
            this.QueueItems.Rows.Insert(miejsce, wiersz);
        }

        private void StartQueued(Row wiersz)
        {
            // The row leaves the queue before the task starts, so the task does not show in both
            // tables at once.
            this.QueueItems.Rows.Remove(wiersz);
            this.StartDownload((DownloadTask)wiersz.Tag);
        }

        /// <summary>Raised on the task's thread when it ends; the window takes it over.</summary>
        private void DownloadFinished(TransferTask zadanie)
        {
            try
            {
                // BeginInvoke posts DownloadEnded to the window's thread and returns at once, so
                // the task's thread does not wait for the table changes. The argument is passed on
                // as a DownloadTask, since only DownloadTasks subscribe to Finished in
                // NewDownload.
                this.BeginInvoke(new Action<DownloadTask>(this.DownloadEnded), zadanie);
            }
            catch (InvalidOperationException)
            {
                // the window is already closed
            }
        }

        /// <summary>The ended download moves to Pobrane; the head of the download queue starts.</summary>
        private void DownloadEnded(DownloadTask zadanie)
        {
            // The task row and its mirror rows leave Pobieranie. A four-cell row (name, size,
            // folder, status) joins Pobrane with the same task in Tag, and that is how the Pobrane
            // menu and tryDownloadBadSegments reach the task later.
            this.RemoveDownloadRows(zadanie);
            Row wiersz = new Row(new string[] { zadanie.Name, SizeText(zadanie.Size), Path.GetDirectoryName(zadanie.FilePath), zadanie.Status });
            wiersz.Tag = zadanie;
            this.DoneItems.Rows.Add(wiersz);
            // Bad segment numbers are added only when there are any; for segments 3 and 7 the log
            // line ends with ", uszkodzone segmenty: 3, 7".
            this.Log(zadanie.Name + ": " + zadanie.Status + (zadanie.BadSegments.Count > 0 ? ", uszkodzone segmenty: " + string.Join(", ", zadanie.BadSegments) : ""));
            this.Balloon(this.SettingsNotifyDownloaded, "Pobrano: " + zadanie.Name + " (" + zadanie.Status + ")");
            this.TaskFinished(false);
            // When the queue is not empty, each ended download starts the queue's first row, so
            // queued downloads start one at a time, in queue order.
            if (this.QueueItems.Rows.Count > 0)
            {
                this.StartQueued(this.QueueItems.Rows[0]);
            }
        }

        /// <summary>The queue that the queue buttons and the queue menu act on: the upload queue in the upload views, else the download queue.</summary>
        private TableModel ShownQueue
        {
            get { return this.IsUploadView() ? this.UploadQueueItems : this.QueueItems; }
        }

        /// <summary>"first", "up", "down", "last", "del", "start" on the selected queue items: of the upload queue in the upload views,
        /// else of the download queue (Lista in the queue view, else the Queue table: both show QueueItems).</summary>
        private void QueueAction(string akcja)
        {
            // Every action works on the current selection of the shown queue. The selection is
            // copied into a list first, because the rows are moved and removed below.
            TableModel model = this.ShownQueue;
            RowCollection wiersze = model.Rows;
            List<Row> wybrane = model.Selections.SelectedItems.ToList();
            if (akcja == "start")
            {
                // Each selected row goes to StartQueued or StartQueuedUpload, depending on which
                // queue is shown, and nothing is reselected afterwards.
                wybrane.ForEach(model == this.QueueItems ? this.StartQueued : this.StartQueuedUpload);
                return;
            }
            if (akcja == "del" || akcja == "first" || akcja == "last")
            {
                // del, first and last all begin by removing every selected row. del stops there;
                // first reinserts the rows at positions 0, 1, 2 and so on, and last appends each
                // one at the end, so the moved rows keep their selection order.
                wybrane.ForEach(w => wiersze.Remove(w));
                for (int i = 0; i < wybrane.Count && akcja != "del"; i++)
                {
                    wiersze.Insert(akcja == "first" ? i : wiersze.Count, wybrane[i]);
                }
            }
            else
            {
                // up and down move each selected row by one place. down walks the selection in
                // reverse so that, with rows listed top to bottom, the lowest row moves first and
                // makes room.
                int krok = akcja == "up" ? -1 : 1;
                foreach (Row wiersz in krok < 0 ? wybrane : Enumerable.Reverse(wybrane))
                {
                    int cel = wiersz.Index + krok;
                    // A row moves only when the target place exists and does not hold another
                    // selected row, so a selected block stays together. With rows A B C D and B, C
                    // selected, up gives B A C D and then B C A D. With A, B selected nothing
                    // moves: A is already at the top and B would land on A.
                    if (cel >= 0 && cel < wiersze.Count && !wybrane.Contains(wiersze[cel]))
                    {
                        wiersze.Remove(wiersz);
                        wiersze.Insert(cel, wiersz);
                    }
                }
            }
            // Rows removed by del have no valid index and are skipped; the others are selected
            // again at their new places, so the same move can be repeated.
            foreach (Row wiersz in wybrane.Where(w => w.Index >= 0))
            {
                model.Selections.AddCell(wiersz.Index, 0);
            }
        }

        /// <summary>The selected downloads stopped and put into the download queue, at its head or its end.</summary>
        private void MoveToQueue(bool naPoczatek)
        {
            // Only the Lista table's selection counts here, and a selected mirror row counts as
            // its task.
            List<DownloadTask> zadania = this.SelectedDownloads(this.Lista.TableModel);
            for (int i = 0; i < zadania.Count; i++)
            {
                // Each task stops before its rows leave Pobieranie. With naPoczatek, task i goes
                // to position i, so two selected tasks land in rows 0 and 1 in their selection
                // order, ahead of those already queued.
                zadania[i].Stop();
                this.RemoveDownloadRows(zadania[i]);
                this.QueueRow(zadania[i], naPoczatek ? i : this.QueueItems.Rows.Count);
            }
        }

        private void MirrorAction(Action<DownloadTask, int> akcja)
        {
            // Only selected mirror rows act, because OfType drops task rows; selecting a task row
            // alone does nothing.
            foreach (Tuple<DownloadTask, int> kopia in this.ListaItems.Selections.SelectedItems.Select(r => r.Tag).OfType<Tuple<DownloadTask, int>>())
            {
                akcja(kopia.Item1, kopia.Item2);
            }
            // The refresh relabels the mirror rows, and the SelectionChanged call picks the
            // context menu again, because enabled and disabled mirrors use different menus; that
            // handler does not read its event argument, so passing null is fine.
            this.RefreshDownloads();
            this.Lista_SelectionChanged(this.Lista, null);
        }

        private void ShowProperties(DownloadTask zadanie)
        {
            // Nothing is shown when no task is selected, so callers can pass FirstOrDefault
            // straight in.
            if (zadanie == null)
            {
                return;
            }
            Hashcode h = zadanie.Hashcode;
            StringBuilder tekst = new StringBuilder();
            tekst.AppendLine("Nazwa: " + h.Nazwa);
            tekst.AppendLine("Rozmiar: " + SizeText(h.Rozmiar) + " (" + h.Rozmiar + " B)");
            tekst.AppendLine("Rozmiar segmentu: " + SizeText(h.SegmentSize));
            tekst.AppendLine("Segmenty: pobrane " + zadanie.SegmentsDone + " z " + zadanie.SegmentCount + ", uszkodzone: " + (zadanie.BadSegments.Count == 0 ? "brak" : string.Join(", ", zadanie.BadSegments)));
            tekst.AppendLine("Stan: " + zadanie.Status);
            tekst.AppendLine("Plik: " + zadanie.FilePath);
            tekst.AppendLine("Uploader: " + h.Uploader);
            tekst.AppendLine("Dla: " + h.Dla);
            tekst.AppendLine("Komentarz: " + h.Komentarz);
            tekst.AppendLine("Mirrory:");
            foreach (int mirror in zadanie.Mirrors)
            {
                // Each mirror line lists the distinct account addresses of the hashcode's sources
                // for that mirror, marks whether the mirror is enabled, and flags the one in use.
                tekst.AppendLine("    Mirror " + mirror + " (" + (zadanie.IsMirrorEnabled(mirror) ? "aktywny" : "wyłączony") + (mirror == zadanie.CurrentMirror ? ", bieżący" : "") + "): "
                    + string.Join(", ", h.Sources.Where(s => s.Mirror == mirror).Select(s => s.Account.Address).Distinct()));
            }
            this.ShowText("Właściwości: " + h.Nazwa, tekst.ToString());
        }

        /// <summary>The folder of the selected item, else the download folder.</summary>
        private void OpenDownloadFolder(TableModel model)
        {
            DownloadTask zadanie = this.SelectedDownloads(model).FirstOrDefault();
            // With no task among the selected rows, the general download folder opens instead.
            this.Otworz(zadanie != null ? Path.GetDirectoryName(zadanie.FilePath) : this.DownloadFolder);
        }

        /// <summary>The segment check of the first selected item's hashcode.</summary>
        private void CheckSelectedSegments(TableModel model)
        {
            // Only the first selected task is checked; with none selected, nothing happens.
            DownloadTask zadanie = this.SelectedDownloads(model).FirstOrDefault();
            if (zadanie != null)
            {
                this.CheckSegments(zadanie.Hashcode);
            }
        }

        private void Lista_CellDoubleClick(object sender, XPTable.Events.CellMouseEventArgs e)
        {
            // Double-click is routed by view: upload views go to the upload code, Pobieranie shows
            // properties, Kolejka starts the selected queued downloads, Pobrane opens the files
            // and Wyszukiwarka downloads the chosen result.
            if (this.IsUploadView())
            {
                this.Upload_CellDoubleClick(e);
            }
            else if (this.widok == Widok.Pobieranie)
            {
                this.ShowProperties(this.SelectedDownloads(this.ListaItems).FirstOrDefault());
            }
            else if (this.widok == Widok.Kolejka)
            {
                this.QueueAction("start");
            }
            else if (this.widok == Widok.Pobrane)
            {
                this.toolStripMenuItem13_Click(sender, e);
            }
            else if (this.widok == Widok.Wyszukiwarka)
            {
                this.SearchDownloadFile_Click(sender, e);
            }
        }

        private void Lista_CellKeyUp(object sender, XPTable.Events.CellKeyEventArgs e)
        {
            // Enter repeats the double-click action through a mouse event with no button. The
            // search view is left out, so Enter there does not call SearchDownloadFile_Click.
            if (e.KeyCode == Keys.Enter && this.widok != Widok.Wyszukiwarka)
            {
                this.Lista_CellDoubleClick(sender, new XPTable.Events.CellMouseEventArgs(e.Cell, e.Row, e.Column, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0)));
            }
        }

        private void Lista_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
            {
                return;
            }
            // Delete goes to each view's remove handler; Wyszukiwarka has none, so Delete does
            // nothing there.
            if (this.widok == Widok.Pobieranie || this.widok == Widok.Wysylanie)
            {
                this.usunButton_Click(sender, e);
            }
            else if (this.widok == Widok.Kolejka || this.widok == Widok.KolejkaWysylania)
            {
                this.del_Click(sender, e);
            }
            else if (this.widok == Widok.Pobrane)
            {
                this.usunZadaniezListy_Click(sender, e);
            }
            else if (this.widok == Widok.Wyslane)
            {
                this.DeleteUploadedButton_Click(sender, e);
            }
        }

        private void Lista_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
            // Upload views get their menu from Upload_SelectionChanged and skip the download
            // button states below.
            if (this.IsUploadView())
            {
                this.Lista.ContextMenuStrip = this.Upload_SelectionChanged();
                return;
            }
            Row[] wybrane = this.Lista.SelectedItems;
            bool jest = wybrane.Length > 0;
            // Only the first selected row decides the menu: a mirror row gets the mirror menu that
            // fits its state, a task row the item menu, and an empty selection the general list
            // menu.
            Tuple<DownloadTask, int> kopia = jest ? wybrane[0].Tag as Tuple<DownloadTask, int> : null;
            DownloadTask zadanie = jest ? wybrane[0].Tag as DownloadTask : null;
            ContextMenuStrip menu = null;
            if (this.widok == Widok.Pobieranie)
            {
                menu = kopia != null ? (kopia.Item1.IsMirrorEnabled(kopia.Item2) ? this.ListaMirrorMenu : this.ListaDisabledMirrorMenu) : jest ? this.ListaItemMenu : this.ListaMenu;
            }
            else if (this.widok == Widok.Kolejka)
            {
                menu = this.KolejkaItemMenu;
            }
            else if (this.widok == Widok.Pobrane && jest)
            {
                // In Pobrane the retry item shows only when the first selected task has bad
                // segments; with nothing selected in Pobrane, no menu is set.
                menu = this.ListaDoneItemMenu;
                this.tryDownloadBadSegments.Visible = zadanie != null && zadanie.BadSegments.Count > 0;
            }
            else if (this.widok == Widok.Wyszukiwarka)
            {
                menu = this.SearchMenu;
            }
            this.Lista.ContextMenuStrip = menu;
            // All these buttons follow one rule: they are enabled whenever any row is selected,
            // whatever the view.
            foreach (ToolStripItem przycisk in new ToolStripItem[] { this.usunButton, this.pauseButton, this.resumeButton, this.stopButton, this.movefirst, this.moveup, this.movedown, this.movelast, this.del, this.dl, this.uruchomPlikTSButton, this.removeDownloaded })
            {
                przycisk.Enabled = jest;
            }
        }

        private void Queue_CellKeyUp(object sender, XPTable.Events.CellKeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.dl_Click(sender, e);
            }
        }

        private void Queue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.del_Click(sender, e);
            }
        }

        private void UpdateSpeedTimer_Tick(object sender, System.EventArgs e)
        {
            this.RefreshDownloads();
            // The total speed sums only task rows; mirror rows carry tuples and OfType skips them.
            this.PredkoscPobierania = this.ListaItems.Rows.Select(r => r.Tag).OfType<DownloadTask>().Sum(t => t.Speed);
            this.UpdateUploads();
            // States are gathered from the task rows of the active, done, upload and uploaded
            // tables, while queued items are counted from the two queues' row counts.
            List<TaskState> stany = new TableModel[] { this.ListaItems, this.DoneItems, this.UploadItems, this.UploadedItems }.SelectMany(m => m.Rows).Select(r => r.Tag).OfType<TransferTask>().Select(t => t.State).ToList();
            int kolejka = this.QueueItems.Rows.Count + this.UploadQueueItems.Rows.Count;
            // The six counts, in order, are: all tasks including queued ones, active, queued,
            // paused, finished (cleanly, with errors or failed) and stopped. With three listed
            // tasks, two of them active, and one queued row, the first two numbers become 4 and 2.
            int[] liczby = { stany.Count + kolejka, stany.Count(s => s == TaskState.Aktywne), kolejka, stany.Count(s => s == TaskState.Wstrzymane),
                stany.Count(s => s == TaskState.Zakonczone || s == TaskState.ZakonczoneZBledami || s == TaskState.Blad), stany.Count(s => s == TaskState.Zatrzymane) };
            int n = 0;
            // The counts go in place of the numbers, so the text keeps the window's language.
            this.label1.Text = System.Text.RegularExpressions.Regex.Replace(this.label1.Text, @"\d+", m => n < liczby.Length ? liczby[n++].ToString() : m.Value);
            if (this.infoTS.Visible)
            {
                // While the info menu is open, its Opened handler refills it on every tick.
                this.infoTS_Opened(sender, e);
            }
            if (this.SettingsSearchHashcode.Checked && Clipboard.ContainsText())
            {
                string tekst = Clipboard.GetText();
                // SchowekWidziany holds the last clipboard text seen, so one hashcode is acted on
                // once rather than on every tick; it is updated even when the text holds no
                // hashcode.
                if (tekst != this.SchowekWidziany)
                {
                    this.SchowekWidziany = tekst;
                    if (Hashcode.FoundIn(tekst))
                    {
                        this.Log("Hashcode w schowku");
                        // With automatic download on, the hashcode starts at once; otherwise it
                        // waits at the end of the queue.
                        if (this.SettingsAutomaticDownload.Checked)
                        {
                            this.AddDownload(tekst);
                        }
                        else
                        {
                            this.QueueDownload(tekst);
                        }
                    }
                }
            }
        }

        private void checkSegmentsItemContextMenuStrip_Click(object sender, System.EventArgs e)
        {
            this.CheckSelectedSegments(this.Lista.TableModel);
        }

        private void del_Click(object sender, System.EventArgs e)
        {
            this.QueueAction("del");
        }

        private void dl_Click(object sender, System.EventArgs e)
        {
            this.QueueAction("start");
        }

        private void dodaj_Click(object sender, System.EventArgs e)
        {
            if (this.IsUploadView())
            {
                this.Upload_Add();
                return;
            }
            // The prompt is prefilled with the hashcode block found in the clipboard, or left
            // blank when there is none; a null answer means the user cancelled.
            string tekst = this.AskText("Dodaj plik", "Wklej hashcode pliku do pobrania:", Hashcode.FindBlock(Clipboard.ContainsText() ? Clipboard.GetText() : "") ?? "", true);
            if (tekst != null)
            {
                this.AddDownload(tekst);
            }
        }

        private void kolejkaOpenDLFolder_Click(object sender, System.EventArgs e)
        {
            this.OpenDownloadFolder(this.ShownQueue);
        }

        private void kolejkaSprawdzSegmenty_Click(object sender, System.EventArgs e)
        {
            this.CheckSelectedSegments(this.ShownQueue);
        }

        private void kolejkaWlasciwosci_Click(object sender, System.EventArgs e)
        {
            this.ShowProperties(this.SelectedDownloads(this.ShownQueue).FirstOrDefault());
        }

        private void movedown_Click(object sender, System.EventArgs e)
        {
            this.QueueAction("down");
        }

        private void movefirst_Click(object sender, System.EventArgs e)
        {
            this.QueueAction("first");
        }

        private void movelast_Click(object sender, System.EventArgs e)
        {
            this.QueueAction("last");
        }

        private void moveup_Click(object sender, System.EventArgs e)
        {
            this.QueueAction("up");
        }

        private void naKoniecToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.MoveToQueue(false);
        }

        private void naPoczatekToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.MoveToQueue(true);
        }

        private void openDLFolderTSButton_Click(object sender, System.EventArgs e)
        {
            this.OpenDownloadFolder(this.DoneItems);
        }

        private void otworzFolderPobieraniaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OpenDownloadFolder(this.Lista.TableModel);
        }

        private void removeDownloaded_Click(object sender, System.EventArgs e)
        {
            this.usunZadaniezListy_Click(sender, e);
        }

        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
            this.OpenDownloadFolder(this.DoneItems);
        }

        private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
        {
            // Every selected finished file is opened in turn.
            foreach (DownloadTask zadanie in this.SelectedDownloads(this.DoneItems))
            {
                this.Otworz(zadanie.FilePath);
            }
        }

        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            this.MirrorAction((zadanie, mirror) => zadanie.SwitchMirror(mirror));
        }

        private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            this.MirrorAction((zadanie, mirror) => zadanie.DisableMirror(mirror));
        }

        private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
        {
            this.MirrorAction((zadanie, mirror) => zadanie.EnableMirror(mirror));
        }

        private void pauseButton_Click(object sender, System.EventArgs e)
        {
            if (this.IsUploadView())
            {
                this.Upload_Pause();
                return;
            }
            this.SelectedDownloads(this.ListaItems).ForEach(t => t.Pause());
            this.RefreshDownloads();
        }

        private void resumeButton_Click(object sender, System.EventArgs e)
        {
            if (this.IsUploadView())
            {
                this.Upload_Resume();
                return;
            }
            this.SelectedDownloads(this.ListaItems).ForEach(t => t.Resume());
            this.RefreshDownloads();
        }

        private void stopButton_Click(object sender, System.EventArgs e)
        {
            if (this.IsUploadView())
            {
                this.Upload_Stop();
                return;
            }
            this.SelectedDownloads(this.ListaItems).ForEach(t => t.Stop());
            this.RefreshDownloads();
        }

        private void tryDownloadBadSegments_Click(object sender, System.EventArgs e)
        {
            // Finished tasks with bad segments are taken back from Pobrane and started again in
            // Pobieranie with the same task object; the cast expects every Pobrane row to hold a
            // DownloadTask.
            foreach (Row wiersz in this.DoneItems.Selections.SelectedItems.Where(w => ((DownloadTask)w.Tag).BadSegments.Count > 0))
            {
                this.DoneItems.Rows.Remove(wiersz);
                this.StartDownload((DownloadTask)wiersz.Tag);
            }
        }

        private void uruchomPlikTSButton_Click(object sender, System.EventArgs e)
        {
            this.toolStripMenuItem13_Click(sender, e);
        }

        private void usunButton_Click(object sender, System.EventArgs e)
        {
            if (this.IsUploadView())
            {
                this.Upload_Remove();
                return;
            }
            List<DownloadTask> zadania = this.SelectedDownloads(this.ListaItems);
            if (zadania.Count == 0)
            {
                return;
            }
            // One question covers all the selected tasks. Each task is stopped before its file is
            // deleted, and the file is deleted only if it exists.
            bool pliki = this.Komunikat("Usunąć z dysku także pobrane części plików?", MessageBoxButtons.YesNo) == DialogResult.Yes;
            foreach (DownloadTask zadanie in zadania)
            {
                zadanie.Stop();
                this.RemoveDownloadRows(zadanie);
                if (pliki && File.Exists(zadanie.FilePath))
                {
                    File.Delete(zadanie.FilePath);
                }
                this.Log("Usunięto z listy: " + zadanie.Name);
            }
        }

        private void usunWszystkieZakonczoneZListyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Every row of Pobrane is cleared, selected or not, while the files on disk stay
            // untouched.
            this.DoneItems.Rows.Clear();
        }

        private void usunZadaniezListy_Click(object sender, System.EventArgs e)
        {
            // Only the selected rows leave Pobrane; their files stay on disk.
            foreach (Row wiersz in this.DoneItems.Selections.SelectedItems)
            {
                this.DoneItems.Rows.Remove(wiersz);
            }
        }

        private void wlasciwosciToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ShowProperties(this.SelectedDownloads(this.Lista.TableModel).FirstOrDefault());
        }
    }
}
