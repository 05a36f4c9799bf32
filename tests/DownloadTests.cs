/*
 * Drives MainForm through its named controls and menu items, the way a user would, to check
 * downloads of segments uploaded to the in-process mail server. It covers files rebuilt exactly,
 * pause, stop and resume, queue order and its head starting, disabled and switched mirrors,
 * context menus that follow the selected row, and hashcodes taken from the clipboard. Each test
 * gets a fresh form with its download folder under the test folder, clipboard search off and the
 * static SpeedLimit at 0. Dispose stops downloads before disposing the form and resets the limit,
 * since a static value would otherwise carry into the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ralrovan.XCore;
using Xunit;
using XPTable.Models;

namespace ralrovan.Tests
{
    public class DownloadTests : StandIn
    {
        /// <summary>
        /// This second mailbox is created on the server in the constructor. Mirrors that use it are
        /// reachable alongside jan's.
        /// </summary>
        private readonly Account ola = new Account("ola", "tajne", "localhost");
        private readonly MainForm form;

        public DownloadTests()
        {
            this.server.AddAccount("ola", "tajne", "localhost");
            this.form = Gui.Open();
            this.form.Get<TextBox>("SettingsDownloadFolder").Text = Path.Combine(this.folder, "pobrane");
            this.form.Get<CheckBox>("SettingsSearchHashcode").Checked = false;
            // The static limit is shared by all forms. Tests that expect a quick finish run at
            // this 0 value, and slow tests raise it only for a while.
            SpeedLimit.DownloadKBs = 0;
        }

        public override void Dispose()
        {
            // Downloads are stopped before the form goes away so that none keeps working against a
            // disposed form.
            this.form.StopDownloads();
            this.form.Get<NotifyIcon>("trayIcon").Visible = false; // Mono's finalizer would close a balloon after the display is gone
            this.form.Dispose();
            SpeedLimit.DownloadKBs = 0;
            base.Dispose();
        }

        private TableModel Model(string name) => this.form.Get<TableModel>(name);

        /// <summary>Random bytes uploaded in segments; mirror m in mirrors[m] (null: its messages never sent).</summary>
        private Hashcode Upload(out byte[] data, int size, int segment, params Account[] mirrors)
        {
            data = new byte[size];
            new Random().NextBytes(data);
            // The Md5 covers the whole file, so it checks the joined segments, not each single
            // one.
            var h = new Hashcode { Nazwa = Guid.NewGuid().ToString("N") + ".bin", Rozmiar = size, SegmentSize = segment, Md5 = Crypto.Hex(MD5.Create().ComputeHash(data)) };
            for (int m = 0; m < mirrors.Length; m++)
                for (int s = 1; s <= h.SegmentCount; s++)
                {
                    // A null mirror still gets Source entries, using jan's login, but nothing is
                    // uploaded for it. Its subjects can never be found, so downloads from it fail.
                    Account acc = mirrors[m] ?? this.jan;
                    var src = new Source { Mirror = m, Segment = s, Login = acc.Login, Haslo = acc.Haslo, Host = acc.Host, Temat = Hashcode.NewSubject(s) };
                    // Segment s sends the bytes from (s - 1) * segment onward, and Take clips the
                    // last segment. For example, with 5000 bytes in 2000-byte segments, segment 3
                    // holds bytes 4000 to 4999.
                    if (mirrors[m] != null) Mail.UploadHttp(acc, src.Temat, h.Nazwa, data.Skip((s - 1) * segment).Take(segment).ToArray());
                    h.Sources.Add(src);
                }
            return h;
        }

        /// <summary>
        /// Gives Gui.Wait's result, so it is false if the task never shows up among the finished
        /// rows while Gui.Wait is waiting.
        /// </summary>
        private bool Done(DownloadTask t) => Gui.Wait(() => this.Model("DoneItems").Rows.Any(r => r.Tag == t));

        /// <summary>
        /// Checks which context menu the Lista table carries right now. The form swaps that menu to
        /// match the selected row.
        /// </summary>
        private void MenuIs(string menu) => Assert.Same(this.form.Get<ContextMenuStrip>(menu), this.form.Get<Table>("Lista").ContextMenuStrip);

        private void Click(string item) => this.form.Get<ToolStripItem>(item).PerformClick();

        private void Select(TableModel model, Func<Row, bool> which)
        {
            model.Selections.SelectCell(model.Rows.First(which).Index, 0);
            // DoEvents lets the form handle the messages the selection change queued before the
            // test clicks anything.
            Application.DoEvents();
        }

        /// <summary>Added, then stopped from the toolbar at its first segment (slowed down until then).</summary>
        private DownloadTask AddStopped(Hashcode h)
        {
            // At 1 KB/s, a first segment of about 1000 bytes takes long enough for the stop click
            // to land while it is still running.
            SpeedLimit.DownloadKBs = 1;
            DownloadTask t = this.form.AddDownload(h.ToText());
            this.Select(this.Model("ListaItems"), r => r.Tag == t);
            this.Click("stopButton");
            SpeedLimit.DownloadKBs = 0;
            Assert.Equal(TaskState.Zatrzymane, t.State);
            return t;
        }

        [Fact]
        public void HashcodeAddedWithDodajPlikEndsInPobraneIdenticalAndTheQueueHeadStarts()
        {
            Hashcode queued = this.Upload(out byte[] queuedData, 3000, 1000, this.jan);
            Hashcode h = this.Upload(out byte[] data, 5000, 2000, this.jan);
            DownloadTask next = this.form.QueueDownload(queued.ToText());
            // Okno stands in for showing the add window. It fills the window's first control with
            // the hashcode wrapped in other text and returns OK, so the hashcode must be found
            // inside the surrounding text.
            this.form.Okno = window => { ((Form)window).Controls[0].Text = "Oto plik:\r\n" + h.ToText(); return DialogResult.OK; };
            this.Click("addButton");
            DownloadTask t = (DownloadTask)this.Model("ListaItems").Rows[0].Tag;
            // The rows after the task row are its mirror rows, indented four spaces. Here there is
            // exactly one mirror, and it is the active one.
            Assert.Equal(new[] { "    Mirror 0 (aktywny)" }, this.Model("ListaItems").Rows.Skip(1).Select(r => r.Cells[0].Text));
            Assert.True(this.Done(t));
            Assert.Equal(data, File.ReadAllBytes(t.FilePath));
            Assert.Equal("Zakończone", this.Model("DoneItems").Rows.First(r => r.Tag == t).Cells[3].Text);
            // The queued task was never started by hand. It finishing shows that the queue head
            // starts once t ends, which also leaves the queue empty.
            Assert.True(this.Done(next));
            Assert.Equal(queuedData, File.ReadAllBytes(next.FilePath));
            Assert.Empty(this.Model("QueueItems").Rows);
        }

        [Fact]
        public void WrongTextIsRefused()
        {
            this.form.Okno = window => { ((Form)window).Controls[0].Text = "to nie jest hashcode"; return DialogResult.OK; };
            this.Click("addButton");
            // Gui.Messages collects the text of the message boxes the form shows, so the refusal
            // appears here rather than as a dialog.
            Assert.Equal(new[] { "Nieprawidłowy hashcode" }, Gui.Messages);
            Assert.Empty(this.Model("ListaItems").Rows);
        }

        [Fact]
        public void HashcodeNameLeadingOutOfTheDownloadFolderIsSavedInIt()
        {
            Hashcode h = this.Upload(out byte[] data, 500, 500, this.jan);
            // A name leading out of the folder must be cut to its file name: the file lands in
            // pobrane, and nothing is written one level up.
            h.Nazwa = "../" + h.Nazwa;
            DownloadTask t = this.form.AddDownload(h.ToText());
            Assert.True(this.Done(t));
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(this.folder, "pobrane", Path.GetFileName(h.Nazwa))));
            Assert.False(File.Exists(Path.Combine(this.folder, Path.GetFileName(h.Nazwa))));
        }

        [Fact]
        public void PauseResumeAndStopFromTheToolbar()
        {
            string h = this.Upload(out byte[] data, 8192, 2048, this.jan).ToText();
            // 8192 bytes at 4 KB/s take about two seconds, which leaves time to pause before the
            // download ends.
            SpeedLimit.DownloadKBs = 4;
            DownloadTask t = this.form.AddDownload(h);
            this.Select(this.Model("ListaItems"), r => r.Tag == t);
            this.Click("pauseButton");
            Assert.Equal(TaskState.Wstrzymane, t.State);
            // Calls the timer handler directly, so the status cell and the counts label refresh
            // without waiting for the timer.
            this.form.Call("UpdateSpeedTimer_Tick");
            Assert.Equal("Wstrzymane", this.Model("ListaItems").Rows[0].Cells[5].Text);
            Assert.Contains("Wstrzymanych: 1", this.form.Get<Label>("label1").Text);
            this.Click("resumeButton");
            Assert.Equal(TaskState.Aktywne, t.State);
            this.Click("stopButton");
            Assert.False(t.Running);
            // Resume also restarts a stopped task, which then has to finish with identical bytes.
            this.Click("resumeButton");
            Assert.True(this.Done(t));
            Assert.Equal(data, File.ReadAllBytes(t.FilePath));
        }

        [Fact]
        public void DownloadWaitingUnderTheLimitGoesOnWhenTheLimitIsUnticked()
        {
            // Two segments of 256 KB each. The ticked limit lets the first through, and the test
            // waits until exactly one is done.
            Hashcode h = this.Upload(out byte[] data, 2 * 262144, 262144, this.jan);
            this.form.Get<CheckBox>("SettingsDownloadSpeedLimit").Checked = true;
            DownloadTask t = this.form.AddDownload(h.ToText());
            Assert.True(Gui.Wait(() => t.SegmentsDone == 1));
            // The pause makes sure the second segment is already waiting under the limit when it
            // is unticked, so the test checks that a waiting download wakes up.
            System.Threading.Thread.Sleep(500);
            this.form.Get<CheckBox>("SettingsDownloadSpeedLimit").Checked = false;
            Assert.True(this.Done(t), "256 KB at the default 1 KB/s would wait minutes");
            Assert.Equal(data, File.ReadAllBytes(t.FilePath));
        }

        [Fact]
        public void QueuedItemIsMovedAndStarted()
        {
            DownloadTask[] q = Enumerable.Range(0, 3).Select(i => this.form.QueueDownload(this.Upload(out _, 500, 500, this.jan).ToText())).ToArray();
            TableModel queue = this.Model("QueueItems");
            // Switches the list to the queue view so the menu items act on queued rows.
            this.form.Get<Button>("queueButton").PerformClick();
            this.Select(queue, r => r.Tag == q[2]);
            this.Click("movefirst");
            // With [q0, q1, q2], movefirst gives [q2, q0, q1], and movedown then swaps q2 with the
            // next row, giving [q0, q2, q1].
            this.Click("movedown");
            Assert.Equal(new[] { q[0], q[2], q[1] }, queue.Rows.Select(r => r.Tag));
            // Starts the selected q2 and takes it out of the queue, leaving [q0, q1].
            this.Click("dl");
            Assert.Equal(new[] { q[0], q[1] }, queue.Rows.Select(r => r.Tag));
            Assert.True(this.Done(q[2]));
            // q1 is never started by hand, so it can only finish through the queue starting its
            // head after each download ends.
            Assert.True(this.Done(q[1]), "the head starts when a download ends");
        }

        [Fact]
        public void DisabledMirrorIsNotUsedAndOneSwitchedToIs()
        {
            TableModel lista = this.Model("ListaItems");
            // Mirror 0 was never uploaded, and only mirror 1 holds data. Disabling mirror 1 leaves
            // nothing usable, so the task ends with errors and bad segments.
            DownloadTask t = this.AddStopped(this.Upload(out _, 3000, 1000, null, this.ola));
            // Mirror rows are tagged with a tuple of the task and the mirror index.
            this.Select(lista, r => r.Tag is Tuple<DownloadTask, int> m && m.Item1 == t && m.Item2 == 1);
            this.Click("toolStripMenuItem3");
            Assert.Equal("    Mirror 1 (wyłączony)", lista.Selections.SelectedItems[0].Cells[0].Text);
            this.Click("resumeButton");
            Assert.True(this.Done(t));
            Assert.Equal(TaskState.ZakonczoneZBledami, t.State);
            Assert.NotEmpty(t.BadSegments);

            DownloadTask t2 = this.AddStopped(this.Upload(out byte[] data, 3000, 1000, null, this.ola));
            this.Select(lista, r => r.Tag is Tuple<DownloadTask, int> m && m.Item1 == t2 && m.Item2 == 1);
            this.Click("toolStripMenuItem2");
            Assert.Equal(1, t2.CurrentMirror);
            // The log length is noted here so that only lines written after the resume are
            // searched for a use of mirror 0.
            int mark = this.form.Get<RichTextBox>("LogBox").TextLength;
            this.Click("resumeButton");
            Assert.True(this.Done(t2));
            Assert.Equal(data, File.ReadAllBytes(t2.FilePath));
            Assert.DoesNotContain("w kopii 0", this.form.Get<RichTextBox>("LogBox").Text.Substring(mark));
        }

        [Fact]
        public void NaPoczatekPutsTheDownloadAtTheQueueHead()
        {
            DownloadTask waiting = this.form.QueueDownload(this.Upload(out _, 500, 500, this.jan).ToText());
            SpeedLimit.DownloadKBs = 1;
            DownloadTask t = this.form.AddDownload(this.Upload(out _, 4096, 2048, this.jan).ToText());
            this.Select(this.Model("ListaItems"), r => r.Tag == t);
            // In the upload view, naPoczatek must leave the active download alone. Only in the
            // active view does it move t to the queue head, stop it and drop its rows from Lista.
            this.form.Get<Button>("uploadButton").PerformClick();
            this.Click("naPoczatekToolStripMenuItem");
            Assert.Equal(new[] { waiting }, this.Model("QueueItems").Rows.Select(r => r.Tag));
            this.form.Get<Button>("activeButton").PerformClick();
            this.Select(this.Model("ListaItems"), r => r.Tag == t);
            this.Click("naPoczatekToolStripMenuItem");
            Assert.Equal(new[] { t, waiting }, this.Model("QueueItems").Rows.Select(r => r.Tag));
            Assert.Empty(this.Model("ListaItems").Rows);
            Assert.Equal(TaskState.Zatrzymane, t.State);
        }

        [Fact]
        public void ContextMenuFollowsTheRow()
        {
            TableModel rows = this.Model("ListaItems");
            // With no tasks in the list, the table carries the plain list menu. The menus below
            // change with the kind of row selected.
            this.MenuIs("ListaMenu");
            DownloadTask t = this.AddStopped(this.Upload(out _, 3000, 1000, null, this.ola));
            this.MenuIs("ListaItemMenu");
            this.Select(rows, r => r.Tag is Tuple<DownloadTask, int> m && m.Item2 == 1);
            this.MenuIs("ListaMirrorMenu");
            this.Click("toolStripMenuItem3");
            this.MenuIs("ListaDisabledMirrorMenu");
            this.Click("toolStripMenuItem4");
            this.MenuIs("ListaMirrorMenu");
            this.Click("toolStripMenuItem3");
            // Mirror 1 is disabled again before resuming. Since mirror 0 has no data, t ends with
            // bad segments, which makes tryDownloadBadSegments available.
            this.Click("resumeButton");
            Assert.True(this.Done(t));
            this.form.Get<Button>("doneButton").PerformClick();
            this.Select(this.Model("DoneItems"), r => r.Tag == t);
            this.MenuIs("ListaDoneItemMenu");
            Assert.True(this.form.Get<ToolStripMenuItem>("tryDownloadBadSegments").Available);
            this.form.Get<Button>("queueButton").PerformClick();
            this.MenuIs("KolejkaItemMenu");
        }

        [Fact]
        public void HashcodeOnTheClipboardIsPickedUp()
        {
            Hashcode h1 = this.Upload(out _, 500, 500, this.jan), h2 = this.Upload(out _, 500, 500, this.jan);
            try
            {
                Clipboard.SetText(h2.ToText());
                // A second form is opened while h2 is on the clipboard. On its tick it must not
                // queue h2, so it is disposed with its tray icon hidden, as in Dispose.
                MainForm restarted = Gui.Open();
                restarted.Get<CheckBox>("SettingsAutomaticDownload").Checked = false;
                restarted.Call("UpdateSpeedTimer_Tick");
                Assert.Empty(restarted.Get<TableModel>("QueueItems").Rows);
                restarted.Get<NotifyIcon>("trayIcon").Visible = false;
                restarted.Dispose();
                this.form.Get<CheckBox>("SettingsSearchHashcode").Checked = true;
                this.form.Get<CheckBox>("SettingsAutomaticDownload").Checked = false;
                Clipboard.SetText(h1.ToText());
                this.form.Call("UpdateSpeedTimer_Tick");
                // Two ticks but one queued row: the same clipboard text is not queued twice.
                this.form.Call("UpdateSpeedTimer_Tick");
                Assert.Equal(new[] { h1.Nazwa }, this.Model("QueueItems").Rows.Select(r => ((DownloadTask)r.Tag).Name));
                this.form.Get<CheckBox>("SettingsAutomaticDownload").Checked = true;
                Clipboard.SetText(h2.ToText());
                // With automatic download ticked, a hashcode from the clipboard goes straight to
                // download instead of the queue.
                this.form.Call("UpdateSpeedTimer_Tick");
                Assert.True(Gui.Wait(() => this.Model("DoneItems").Rows.Any(r => ((DownloadTask)r.Tag).Name == h2.Nazwa)));
            }
            finally
            {
                // Clearing the clipboard keeps the hashcode from reaching later tests.
                Clipboard.Clear();
            }
        }
    }
}
