/*
 * Exercises uploading through MainForm. Files dropped on the list pass through UploadQueueItems
 * and UploadItems into UploadedItems, whose row tags hold the paths of saved hashcode files.
 * Settings pages are driven by setting controls fetched by name through Get and by invoking their
 * event handlers by name through Call, while Gui.Messages records message boxes. The constructor
 * gives every test an info folder, answers every window with OK and sets the segment-size trackbar
 * to 1 before anything is uploaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralrovan.XCore;
using Xunit;
using XPTable.Events;
using XPTable.Models;

namespace ralrovan.Tests
{
    /// <summary>Uploads, Wysłane, the upload settings page and the schemes page, through MainForm and the stand-in.</summary>
    public class UploadTests : StandIn
    {
        private readonly MainForm form;

        public UploadTests()
        {
            AccountBase.FilePath = Path.Combine(this.folder, "baza-kont.txt");
            this.form = Gui.Open();
            this.form.Get<TextBox>("SettingsUploadInfoFolder").Text = Path.Combine(this.folder, "info");
            // Every window, including confirmations, is answered with OK unless a test replaces
            // this.
            this.form.Okno = o => DialogResult.OK;
            this.form.Get<TrackBar>("SettingsSegmentSize").Value = 1;
        }

        public override void Dispose()
        {
            this.form.Dispose();
            AccountBase.FilePath = null;
            base.Dispose();
        }

        private TableModel Items(string name) => this.form.Get<TableModel>(name);

        /// <summary>
        /// przycisk names the handler to call: addacc_Click adds the account and modifyacc_Click
        /// changes the selected row.
        /// </summary>
        private void Account(string login, string haslo, string przycisk = "addacc_Click")
        {
            this.form.Get<TextBox>("UploadSettingsLogin").Text = login;
            this.form.Get<TextBox>("UploadSettingsHaslo").Text = haslo;
            this.form.Call(przycisk);
        }

        private string RandomFile(string name, int size)
        {
            string path = Path.Combine(this.folder, name);
            byte[] data = new byte[size];
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        private void Drop(params string[] files)
        {
            // Raises the form's drop handler with the paths as file-drop data, as a drag from the
            // file system would.
            this.form.Call("Upload_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
        }

        private Hashcode[] Uploaded(int count)
        {
            // Waits up to 60 for the expected row count; on failure the log box text becomes the
            // assertion message.
            Assert.True(Gui.Wait(() => this.Items("UploadedItems").Rows.Count == count, 60), this.form.Get<RichTextBox>("LogBox").Text);
            // Each row's Tag is the path of its saved hashcode file, read here without passwords.
            return this.Items("UploadedItems").Rows.Select(w => Hashcode.Read(File.ReadAllText((string)w.Tag), null, null)).ToArray();
        }

        private void Scheme(bool help, string name, string entry, params string[] ticks)
        {
            // The help flag selects the help-scheme controls; each tick is a name suffix of a
            // check box or radio button on that page.
            string p = help ? "SettingsUploadSchemeHelp" : "SettingsUploadScheme";
            this.form.Get<TextBox>(p + "Name").Text = name;
            this.form.Get<NumericUpDown>(p + "AccountsNumber").Value = int.Parse(entry);
            // Adds an "N x localhost" entry from the number box, as the "3 x localhost" entry
            // checked later shows.
            this.form.Call(p + "AccountsListAdd_Click");
            foreach (string tick in ticks)
            {
                Control c = this.form.Get<Control>(p + tick);
                if (c is CheckBox k) k.Checked = true;
                else ((RadioButton)c).Checked = true;
            }
            this.form.Call(help ? "SettingsUploadSchemeHelpAdd_Click" : "SettingsUploadSchemesAdd_Click");
        }

        [Fact]
        public void DroppedFilesUploadInTurnIntoUploadedAndTheirHashcodesDownloadThem()
        {
            this.Account("jan", "tajne");
            string a = this.RandomFile("a.bin", 1500000), b = this.RandomFile("b.txt", 3000), c = this.RandomFile("c.bin", 10);
            // a starts at once while c and b wait in drop order; deleting c before its turn makes
            // it skipped with a log line.
            this.Drop(a, c, b);
            File.Delete(c);
            Assert.Same(this.Items("UploadItems"), this.form.Get<Table>("Lista").TableModel);
            Assert.Single(this.Items("UploadItems").Rows);
            Assert.Equal(new[] { "c.bin", "b.txt" }, this.Items("UploadQueueItems").Rows.Select(w => w.Cells[0].Text));
            Hashcode[] h = this.Uploaded(2);
            Assert.Contains("Pominięto " + c + ": brak pliku", this.form.Get<RichTextBox>("LogBox").Text);
            Assert.Equal(new[] { "a.bin", "b.txt" }, this.Items("UploadedItems").Rows.Select(w => w.Cells[0].Text));
            Assert.Equal("2", this.Items("UploadedItems").Rows[0].Cells[2].Text);
            Assert.Empty(this.Items("UploadItems").Rows);
            foreach (Hashcode x in h)
            {
                DownloadTask d = new DownloadTask(x, Path.Combine(this.folder, "dl"));
                d.Start();
                // Each saved hashcode downloads back bytes identical to the source file.
                Assert.True(Gui.Wait(() => d.State == TaskState.Zakonczone, 60));
                Assert.Equal(File.ReadAllBytes(Path.Combine(this.folder, x.Nazwa)), File.ReadAllBytes(d.FilePath));
            }
        }

        [Fact]
        public void AccountAddedChangedAndDeletedAndEmptyPasswordRefused()
        {
            TableModel konta = this.Items("UploadAccsItems");
            // An empty password is refused with a message and no row is added.
            this.Account("ola", "");
            Assert.Equal(new[] { "Podaj login i hasło konta." }, Gui.Messages);
            Assert.Empty(konta.Rows);
            this.Account("ola", "o1");
            // With row 0 selected, modifyacc_Click replaces ola by ewa in place.
            konta.Selections.SelectCell(0, 0);
            this.Account("ewa", "e1", "modifyacc_Click");
            this.Account("", "");
            // After the fields are cleared, focusing a cell fills them again from that row,
            // password included.
            this.form.Call("SettingsUploadAccs_CellGotFocus", new CellFocusEventArgs(null, 0, 0));
            Assert.Equal("ewa:e1:localhost", string.Join(":", konta.Rows.Single().Cells.Select(c => c.Text)));
            Assert.Equal("e1", this.form.Get<TextBox>("UploadSettingsHaslo").Text);
            // The Delete key on a cell removes its row.
            this.form.Call("SettingsUploadAccs_CellKeyUp", new CellKeyEventArgs(null, 0, 0, new KeyEventArgs(Keys.Delete)));
            Assert.Empty(konta.Rows);
        }

        [Fact]
        public void AccountsFromFileSkipBadLines()
        {
            string plik = Path.Combine(this.folder, "konta-upload.txt");
            // Two lines give accounts; the log counts two skipped lines out of the three that give
            // none.
            File.WriteAllText(plik, "ala:a1\r\nzła linia\r\n\r\n:bez\r\nbob:b1\r\n");
            this.form.Okno = o => { ((OpenFileDialog)o).FileName = plik; return DialogResult.OK; };
            this.form.Call("loadfile_Click");
            Assert.Equal(new[] { "ala:a1:localhost", "bob:b1:localhost" }, this.Items("UploadAccsItems").Rows.Select(w => string.Join(":", w.Cells.Select(c => c.Text))));
            Assert.Contains("pominięto linii: 2", this.form.Get<RichTextBox>("LogBox").Text);
        }

        [Fact]
        public void SchemeAddedSavedMadeDefaultAndDeletedWithItsEntries()
        {
            this.form.Get<Button>("button20").PerformClick();
            // Adding a scheme without a name is refused with one message.
            this.form.Call("SettingsUploadSchemesAdd_Click");
            Assert.Equal(new[] { "Podaj nazwę schematu." }, Gui.Messages);
            this.Scheme(false, "duże", "2", "ApplyToSize");
            // Ticking ApplyToSize enables the size-greater box.
            Assert.True(this.form.Get<CheckBox>("SettingsUploadSchemeApplyToSizeGreater").Enabled);
            this.form.Get<NumericUpDown>("SettingsUploadSchemeAccountsNumber").Value = 3;
            this.form.Call("SettingsUploadSchemeAccountsListAdd_Click");
            ListBox wpisy = this.form.Get<ListBox>("SettingsUploadSchemeAccountsList");
            wpisy.SelectedIndex = 0;
            // Deleting entry 0, the "2 x localhost" entry, leaves only "3 x localhost".
            this.form.Call("SettingsUploadSchemeAccountsListDel_Click");
            this.form.Get<CheckBox>("SettingsUploadSchemeApplyToSizeGreater").Checked = true;
            this.form.Get<NumericUpDown>("SettingsUploadSchemeApplyToSizeGreaterValue").Value = 10;
            this.form.Call("SettingsUploadSchemesSave_Click");
            this.form.Call("SettingsUploadSchemeSetAsDefault_Click");
            Scheme s = this.form.UploadSchemes.Single();
            Assert.Equal(new[] { "3 x localhost" }, s.Entries);
            Assert.True(s.Default && s.SizeGreater && s.SizeGreaterMB == 10);
            Assert.Equal("duże (domyślny)", this.form.Get<ComboBox>("SettingsUploadSchemesList").Text);
            this.Scheme(true, "pomoc", "1");
            this.form.Get<Button>("uploadButton").PerformClick();
            // A second form opened afterwards reads back the saved upload scheme, the help scheme
            // and the selected scheme's name.
            MainForm again = Gui.Open(false);
            Assert.Equal("3 x localhost", again.UploadSchemes.Single().Entries.Single());
            Assert.Equal("pomoc", again.HelpSchemes.Single().Name);
            Assert.Equal("duże", again.Get<TextBox>("SettingsUploadSchemeName").Text);
            again.Dispose();
            // Deleting the scheme also clears its entries list and removes its "schemat.0" key
            // from the settings.
            this.form.Call("SettingsUploadSchemesDel_Click");
            Assert.Empty(this.form.UploadSchemes);
            Assert.Empty(wpisy.Items);
            Assert.DoesNotContain("schemat.0", this.form.Get<Dictionary<string, string>>("ustawienia").Keys);
        }

        [Fact]
        public void FileMatchedBySchemeRuleGoesToTheSchemeAccounts()
        {
            this.server.AddAccount("ola", "o1", "localhost");
            AccountBase.Save(new List<Account> { new Account("ola", "o1", "localhost") });
            this.Account("jan", "tajne");
            // The extension text is set before the scheme is added, in comma-separated form.
            this.form.Get<TextBox>("SettingsUploadSchemeApplyToExtensionsValue").Text = "zip, rar";
            // RandomFromDatabase draws from AccountBase, which holds only ola.
            this.Scheme(false, "archiwa", "1", "RandomFromDatabase", "ApplyToExtensions");
            this.Drop(this.RandomFile("x.zip", 2000), this.RandomFile("y.txt", 2000));
            Hashcode[] h = this.Uploaded(2);
            // x.zip matches the scheme and goes to ola; y.txt matches nothing and goes to the
            // upload account jan.
            Assert.Equal("ola", h[0].Sources.Single().Login);
            Assert.Equal("jan", h[1].Sources.Single().Login);
        }

        [Fact]
        public void SentAgainOnceInUploadedAndForwardAddsAMirrorToTheSavedHashcode()
        {
            this.Account("jan", "tajne");
            this.Scheme(true, "pomoc", "1");
            // The help scheme must be the default for forwarding to add a mirror.
            this.form.Call("SettingsUploadSchemeHelpSetAsDefault_Click");
            string c = this.RandomFile("c.bin", 5000);
            // The same file is added twice, yet only one row reaches UploadedItems.
            this.form.AddUploads(new[] { c, c });
            Assert.True(Gui.Wait(() => this.Items("UploadQueueItems").Rows.Count + this.Items("UploadItems").Rows.Count == 0, 60));
            this.Uploaded(1);
            this.form.Get<Button>("uploadedButton").PerformClick();
            this.Items("UploadedItems").Selections.SelectCell(0, 0);
            // Forwarding the selected row rewrites its saved hashcode file with mirror 1 added.
            this.form.Get<ToolStripButton>("ForwardUploadedToolStripButton").PerformClick();
            Assert.Equal(new[] { 0, 1 }, this.Uploaded(1)[0].Mirrors);
        }
    }
}
