/*
 * Drives MainForm's search view against a forum run by the StandIn base class. The constructor
 * registers and logs in a forum account. It then uploads a 10000-byte random file in 4096-byte
 * segments and posts three topics, only one of which carries the upload's hashcode. Each test
 * opens a window through Open, which enters the forum login on the settings page. Search runs a
 * query and waits until the szukanie flag clears before it reads rows from SearchItems. Select
 * then picks a result row by its title.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ralrovan.XCore;
using XPTable.Events;
using XPTable.Models;
using Xunit;

namespace ralrovan.Tests
{
    /// <summary>Search settings and the search view through MainForm, against the stand-in's forum.</summary>
    public class SearchTests : StandIn
    {
        /// <summary>
        /// Kept so that the download test can compare the downloaded file with exactly what was
        /// uploaded.
        /// </summary>
        private readonly byte[] data = new byte[10000];

        public SearchTests()
        {
            ForumInfo forum = Servers.Current.Forum("p2m.com.pl");
            using (var web = new WebClient())
                web.UploadValues(forum.Url + "register", new NameValueCollection { ["login"] = "ewa", ["haslo"] = "f1" });
            var client = new ForumClient(forum);
            client.Login("ewa", "f1");
            // The fixed seed 3 gives the same bytes on every run.
            new Random(3).NextBytes(this.data);
            File.WriteAllBytes(Path.Combine(this.folder, "film.avi"), this.data);
            // 10000 bytes at 4096 per segment make three segments: 4096, 4096 and 1808.
            var up = new UploadTask(Path.Combine(this.folder, "film.avi"), new UploadOptions
            {
                Accounts = { this.jan }, SegmentSize = 4096, InfoFolder = Path.Combine(this.folder, "wyslane")
            });
            var ended = new ManualResetEvent(false);
            up.Finished += t => ended.Set();
            up.Start();
            // The upload runs in the background and Finished sets the event. Waiting up to 20
            // seconds here makes sure the hashcode exists before it is posted.
            Assert.True(ended.WaitOne(20000));
            // Only this topic carries a hashcode block. The second topic also matches "wakacji"
            // but has no code, and the third matches neither query.
            client.Post("Film z wakacji", "opis\r\n" + up.Hashcode.ToText());
            client.Post("Zdjęcia z wakacji", "bez kodu");
            client.Post("Inny temat", "nic");
        }

        /// <summary>The window with the forum login and password given on the search settings page.</summary>
        private static MainForm Open(string haslo)
        {
            MainForm form = Gui.Open();
            form.Get<Button>("button7").PerformClick();
            form.Get<TextBox>("SettingsSearchLogin").Text = "ewa";
            form.Get<TextBox>("SettingsSearchHaslo").Text = haslo;
            // The Leave handler is called with the password box as sender, as if focus had left
            // it; the tests then wait for the login line in the log.
            form.Call("SettingsSearchHaslo_Leave", null, form.Get<TextBox>("SettingsSearchHaslo"));
            return form;
        }

        private static string Log(MainForm form) => form.Get<RichTextBox>("LogBox").Text;

        private static Row[] Search(MainForm form, string query)
        {
            form.Get<Button>("wyszukiwarkaButton").PerformClick();
            form.Get<TextBox>("query").Text = query;
            // Enter in the KeyUp handler starts the search, and Wait pumps messages until szukanie
            // turns false.
            form.Call("query_KeyUp", new KeyEventArgs(Keys.Enter));
            Assert.True(Gui.Wait(() => !form.Get<bool>("szukanie")));
            return form.Get<TableModel>("SearchItems").Rows.ToArray();
        }

        private static void Select(MainForm form, string title)
        {
            TableModel items = form.Get<TableModel>("SearchItems");
            // Single throws unless exactly one row has this title.
            items.Selections.SelectCell(items.Rows.Single(r => r.Cells[0].Text == title).Index, 0);
        }

        [Fact]
        public void LoginIsLoggedPasswordKeptEncryptedAndSearchFindsTwoTopicsNotTheThird()
        {
            using (MainForm form = Open("f1"))
            {
                Assert.True(Gui.Wait(() => Log(form).Contains("Zalogowano na forum p2m.com.pl jako ewa")));
                var ustawienia = form.Get<Dictionary<string, string>>("ustawienia");
                // The saved password decrypts to the typed one, and the next assertion shows that
                // no saved value holds it in plain text.
                Assert.Equal("f1", Crypto.Unprotect(ustawienia["forum.p2m.com.pl.haslo"]));
                Assert.DoesNotContain("f1", ustawienia.Values);
                form.Close();
            }
            // Opening again without deleting the settings checks that the saved password comes
            // back decrypted into the box.
            using (MainForm form = Gui.Open(false))
            {
                Assert.Equal("f1", form.Get<TextBox>("SettingsSearchHaslo").Text);
                Row[] rows = Search(form, "wakacji");
                Assert.Equal(new[] { "Film z wakacji", "Zdjęcia z wakacji" }, rows.Select(r => r.Cells[0].Text));
                Assert.Equal("ewa", rows[0].Cells[1].Text);
                Assert.Equal("Film z wakacji", ((ForumTopic)rows[0].Tag).Title);
                // A query made only of spaces still gives two rows.
                Assert.Equal(2, Search(form, "   ").Length);
            }
        }

        [Fact]
        public void DownloadFromAResultStartsTheDownloadOfItsHashcode()
        {
            using (MainForm form = Open("f1"))
            {
                form.Get<CheckBox>("SettingsNotifyAddDL").Checked = form.Get<CheckBox>("SettingsNotifyDownloaded").Checked = false;
                Search(form, "film");
                Select(form, "Film z wakacji");
                form.Get<ToolStripMenuItem>("SearchDownloadFile").PerformClick();
                TableModel done = form.Get<TableModel>("DoneItems");
                // A finished download moves to DoneItems, and the row's Tag holds its
                // DownloadTask.
                Assert.True(Gui.Wait(() => done.Rows.Count == 1));
                var task = (DownloadTask)done.Rows[0].Tag;
                Assert.Equal("film.avi", task.Hashcode.Nazwa);
                Assert.Equal(TaskState.Zakonczone, task.State);
                Assert.Equal(this.data, File.ReadAllBytes(task.FilePath));
                // The downloaded file is removed so that later runs start without it.
                File.Delete(task.FilePath);
            }
        }

        [Fact]
        public void TopicWithoutHashcodeGivesTheMessageAndItsPageOpens()
        {
            using (MainForm form = Open("f1"))
            {
                Search(form, "wakacji");
                Select(form, "Zdjęcia z wakacji");
                Table lista = form.Get<Table>("Lista");
                // Enter on a result cell, with the table as sender, asks to download the selected
                // topic's hashcode.
                form.Call("Search_CellKeyDown", new CellKeyEventArgs(null, 1, 0, new KeyEventArgs(Keys.Enter)), lista);
                Assert.True(Gui.Wait(() => Gui.Messages.Count > 0));
                Application.DoEvents();
                Assert.Equal(new[] { "Ten temat nie zawiera hashcode" }, Gui.Messages);
                // A topic without a hashcode adds nothing to the download list.
                Assert.Empty(form.Get<TableModel>("ListaItems").Rows);
                string opened = null;
                // Uruchom is replaced so the page address is captured rather than opened. The
                // address is then fetched to check that it returns this topic's body.
                form.Uruchom = target => { opened = target; return null; };
                form.Get<ToolStripMenuItem>("SearchOpenPage").PerformClick();
                using (var web = new WebClient())
                    Assert.Equal("bez kodu", web.DownloadString(opened));
            }
        }

        [Fact]
        public void WrongForumPasswordGivesTheLogLineAndNoResults()
        {
            using (MainForm form = Open("zle"))
            {
                Assert.True(Gui.Wait(() => Log(form).Contains("Nie zalogowano na forum p2m.com.pl")));
                Assert.Empty(Search(form, "wakacji"));
                // A count of exactly two failure lines is expected once the login at Open and the
                // search have both run.
                Assert.Equal(2, Log(form).Split('\n').Count(l => l.Contains("Nie zalogowano na forum p2m.com.pl")));
            }
        }
    }
}
