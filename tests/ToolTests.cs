/*
 * Drives the tool windows opened from MainForm's buttons. Each test sends messages to jan's
 * mailbox through Mail.SendSmtp and replaces form.Okno, so every window the form would show
 * modally goes to the next scripted step instead. The tests then check list rows, Gui.Messages,
 * the form's ustawienia dictionary or the texts collected in shown. Steps must be called again
 * before each button click, because its counter starts at zero on every call. A step that itself
 * opens a further window, such as the import file dialog, reassigns Okno inside the step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralrovan.XCore;
using Xunit;

namespace ralrovan.Tests
{
    /// <summary>The Narzędzia windows through MainForm's buttons against the stand-in.</summary>
    public class ToolTests : StandIn
    {
        /// <summary>
        /// Opened fresh for every test instance by Gui.Open and disposed in Dispose.
        /// </summary>
        private readonly MainForm form;
        /// <summary>
        /// Texts gathered by Show in the order the windows appeared; tests read the hashcode or
        /// report from it with Single or index 0.
        /// </summary>
        private readonly List<string> shown = new List<string>();

        public ToolTests()
        {
            // The account base file lives inside this test's folder while the test runs, and
            // Dispose sets the path back to null.
            AccountBase.FilePath = Path.Combine(this.folder, "baza-kont.txt");
            this.form = Gui.Open();
        }

        public override void Dispose()
        {
            this.form.Dispose();
            AccountBase.FilePath = null;
            base.Dispose();
        }

        /// <summary>Each window the form opens is handled by the next step; ShowText windows add their text to shown.</summary>
        private void Steps(params Func<Form, DialogResult>[] steps)
        {
            int i = 0;
            // The lambda captures i, so each window the form opens advances to the next step. A
            // window beyond the number of steps makes steps[i++] throw IndexOutOfRangeException.
            // For example, with Steps(a, this.Show) the first window goes to a and the second to
            // Show.
            this.form.Okno = o => steps[i++]((Form)o);
        }

        private DialogResult Text(Form f, string text)
        {
            // Takes the window's first control to be its text box; setting its text and returning
            // OK acts like typing and confirming.
            f.Controls[0].Text = text;
            return DialogResult.OK;
        }

        private DialogResult Show(Form f)
        {
            // Records the text of the window's first control, which holds the displayed result.
            this.shown.Add(f.Controls[0].Text);
            return DialogResult.OK;
        }

        private static void Fill(Form f, params string[] pairs)
        {
            // pairs alternates control name and text, so Fill(f, "login", "jan", "haslo", "tajne")
            // sets two controls; an odd count reads past the end and throws.
            for (int i = 0; i < pairs.Length; i += 2)
                f.Controls[pairs[i]].Text = pairs[i + 1];
        }

        private static ListView Click(Form f, string button, int rows)
        {
            // Button.PerformClick raises Click only when the button can be selected, and that
            // needs the window to be visible.
            f.Show();
            ((Button)f.Controls[button]).PerformClick();
            ListView list = (ListView)f.Controls["lista"];
            // Returns when the list reaches the expected row count or when any message has been
            // shown, so a refusal does not wait out Gui.Wait.
            Gui.Wait(() => list.Items.Count == rows || Gui.Messages.Count > 0);
            return list;
        }

        /// <summary>A hashcode of one segment a message in jan's mailbox; segments listed in missing are not sent.</summary>
        private Hashcode Uploaded(int count, params int[] missing)
        {
            // Every segment is exactly 1000 bytes, so count 2 describes a 2000-byte file split
            // into two full segments.
            var h = new Hashcode { Nazwa = "film.avi", SegmentSize = 1000, Rozmiar = 1000 * count };
            for (int s = 1; s <= count; s++)
            {
                var src = new Source { Segment = s, Login = "jan", Haslo = "tajne", Host = "localhost", Temat = Hashcode.NewSubject(s) };
                // Each body is 1000 copies of the segment number. A missing segment still gets its
                // Source, so the hashcode lists it while the mailbox lacks it; Uploaded(3, 2)
                // sends only segments 1 and 3.
                if (!missing.Contains(s)) Mail.SendSmtp(this.jan, this.jan, src.Temat, "film.avi." + s, Enumerable.Repeat((byte)s, 1000).ToArray());
                h.Sources.Add(src);
            }
            return h;
        }

        [Fact]
        public void HeadersListEveryMessageAndAWrongPasswordShowsTheRefusal()
        {
            Hashcode h = this.Uploaded(2);
            ListView list = null;
            this.Steps(f => { Fill(f, "login", "jan", "haslo", "tajne", "host", "localhost"); list = Click(f, "Pobierz", 2); return DialogResult.OK; });
            this.form.Get<Button>("button19").PerformClick();
            // The header rows follow the order of the sources' subjects.
            Assert.Equal(h.Sources.Select(s => s.Temat), list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text));
            Assert.Equal("jan@localhost", list.Items[1].SubItems[1].Text);
            // The size column counts the whole message, so it exceeds the 1000-byte attachment.
            Assert.True(int.Parse(list.Items[0].SubItems[3].Text) > 1000);
            // A successful fetch stores login, password and host under "naglowki"; the next
            // opening prefills the login from it, as the step that follows checks.
            Assert.Equal("jan:tajne:localhost", this.form.Get<Dictionary<string, string>>("ustawienia")["naglowki"]);
            // Only the password changes. Click expects 1 row but returns as soon as the refusal
            // message appears.
            this.Steps(f => { Assert.Equal("jan", f.Controls["login"].Text); Fill(f, "haslo", "zle"); list = Click(f, "Pobierz", 1); return DialogResult.OK; });
            this.form.Get<Button>("button19").PerformClick();
            Assert.Empty(list.Items);
            Assert.Contains("Invalid login or password", Gui.Messages.Single());
        }

        [Fact]
        public void ForwarderAddsAMirrorOfEverySegmentAndRefusesWithoutAHelpScheme()
        {
            Hashcode h = this.Uploaded(2);
            this.Steps(f => this.Text(f, h.ToText()));
            this.form.Get<Button>("button17").PerformClick();
            // With no help scheme at all, forwarding fails after the text prompt and opens no
            // second window.
            Assert.Contains("Rozsyłanie nieudane", Gui.Messages.Single());
            this.form.HelpSchemes.Add(new Scheme { Name = "pomoc", Entries = { "2 x localhost" }, RegisterAccounts = true, Default = true });
            // Uploaded(1, 1) sends nothing, so the only segment cannot be copied; forwarding fails
            // and shows no result window, leaving shown empty.
            this.Steps(f => this.Text(f, this.Uploaded(1, 1).ToText()), this.Show);
            this.form.Get<Button>("button17").PerformClick();
            Assert.Empty(this.shown);
            Assert.Contains("Rozsyłanie nieudane", Gui.Messages.Last());
            this.Steps(f => this.Text(f, h.ToText()), this.Show);
            this.form.Get<Button>("button17").PerformClick();
            Hashcode nowy = Hashcode.Read(this.shown.Single(), null, null);
            // Mirror 0 is the original upload and mirror 1 is the copy the forwarder added.
            Assert.Equal(new[] { 0, 1 }, nowy.Mirrors);
            // The help scheme's "2 x localhost" entry registers two accounts, and mirror 1's
            // segments use both of them.
            Assert.Equal(2, nowy.Sources.Where(s => s.Mirror == 1).Select(s => s.Login).Distinct().Count());
            // Check returns one line per source and then a summary; skipping the 4 source lines (2
            // segments times 2 mirrors) leaves only "sprawne 4 z 4".
            Assert.Equal(new[] { "sprawne 4 z 4" }, SegmentCheck.Check(nowy, out _, out _).Skip(4));
        }

        [Fact]
        public void AccountBaseAddsImportsDeletesPicksAndRefusesAnEmptyLogin()
        {
            string file = Path.Combine(this.folder, "import.txt");
            // The list grows only from 2 rows to 4 on import, so exactly one of these three lines
            // is skipped.
            File.WriteAllLines(file, new[] { "ola:h1:localhost", "zla linia", "ewa:h:2:localhost" });
            this.Steps(f =>
            {
                // An empty login is refused: Dodaj adds no row and shows exactly one message.
                Fill(f, "login", "", "haslo", "x");
                Click(f, "Dodaj", 0);
                Assert.Single(Gui.Messages);
                Fill(f, "login", "jan", "haslo", "tajne");
                Click(f, "Dodaj", 1);
                Fill(f, "login", "adam", "haslo", "a1");
                Click(f, "Dodaj", 2);
                // Importuj opens a file dialog through Okno, so this step swaps Okno while its own
                // window is still open, to answer that dialog.
                this.form.Okno = d => { ((OpenFileDialog)d).FileName = file; return DialogResult.OK; };
                ListView list = Click(f, "Importuj", 4);
                // Deleting row 1 (adam) leaves jan, ola and ewa, as the saved file shows.
                list.Items[1].Selected = true;
                Click(f, "Usuń", 3);
                return DialogResult.OK;
            });
            // Opened with false, the window returns null; the changes made inside are already
            // written to AccountBase.FilePath.
            Assert.Null(this.form.ShowAccountBase(false));
            Assert.Equal(new[] { "jan:tajne:localhost", "ola:h1:localhost", "ewa:h:2:localhost" }, File.ReadAllLines(AccountBase.FilePath));
            // Opened with true, the window returns the selected rows 0 and 2 as accounts.
            this.Steps(f => { f.Show(); ListView l = (ListView)f.Controls["lista"]; l.Items[0].Selected = l.Items[2].Selected = true; return DialogResult.OK; });
            Assert.Equal(new[] { "jan:tajne:localhost", "ewa:h:2:localhost" }, this.form.ShowAccountBase(true).Select(a => a.ToString()));
        }

        [Fact]
        public void CreatorRegistersAndListsAccountsAndReportsAServerThatIsDown()
        {
            ListView list = null;
            this.Steps(f => { ((NumericUpDown)f.Controls["ile"]).Value = 2; list = Click(f, "Utwórz", 2); return DialogResult.OK; });
            this.form.Get<Button>("button9").PerformClick();
            Assert.Equal(2, list.Items.Count);
            List<Account> made = list.Items.Cast<ListViewItem>().Select(i => (Account)i.Tag).ToList();
            // The created accounts are also stored in the account base, in the same order.
            Assert.Equal(made.Select(a => a.ToString()), AccountBase.Load().Select(a => a.ToString()));
            // Logging in over POP3 to the second new account shows that its mailbox exists on the
            // server.
            using (var pop = new Pop3Client(Servers.Current.Host("localhost")))
                pop.Login(made[1]);
            // With the server stopped, account creation fails: no rows are added and one message
            // is shown.
            this.server.Stop();
            this.Steps(f => { list = Click(f, "Utwórz", 1); return DialogResult.OK; });
            this.form.Get<Button>("button9").PerformClick();
            Assert.Empty(list.Items);
            Assert.Contains("Zakładanie kont nieudane", Gui.Messages.Single());
        }

        [Fact]
        public void EditorAsksTheEditPasswordRefusesAWrongOrEmptyOneAndEditsTheFields()
        {
            Hashcode h = this.Uploaded(2);
            h.SetEditPassword("sekret");
            foreach (string wrong in new[] { "zle", "" })
            {
                // The first window receives the hashcode text and the second receives the edit
                // password to try.
                this.Steps(f => this.Text(f, h.ToText()), f => this.Text(f, wrong));
                this.form.Get<Button>("button6").PerformClick();
            }
            // Wrong and empty passwords give the same message. No editor window opens, since a
            // third window would overrun the two steps.
            Assert.Equal(new[] { "Nieprawidłowe hasło edycji", "Nieprawidłowe hasło edycji" }, Gui.Messages);
            this.Steps(f => this.Text(f, h.ToText()), f => this.Text(f, "sekret"),
                f => { Fill(f, "nazwa", "wakacje.avi", "uploader", "jan", "dla", "wszystkich", "komentarz", "lato", "haslo", "tajne"); return DialogResult.OK; }, this.Show);
            this.form.Get<Button>("button6").PerformClick();
            // Setting haslo to "tajne" gives the new hashcode a download password, so reading it
            // without one throws.
            Assert.Throws<UnauthorizedAccessException>(() => Hashcode.Read(this.shown.Single(), null, null));
            Hashcode nowy = Hashcode.Read(this.shown.Single(), new[] { "tajne" }, null);
            Assert.Equal(new[] { "wakacje.avi", "jan", "wszystkich", "lato" }, new[] { nowy.Nazwa, nowy.Uploader, nowy.Dla, nowy.Komentarz });
            Assert.Equal(h.Sources.Select(s => s.ToString()), nowy.Sources.Select(s => s.ToString()));
            // The sources are unchanged and the old edit password still verifies after editing.
            Assert.True(nowy.CheckEditPassword("sekret"));
        }

        [Fact]
        public void SegmentCheckReportsEachSourceAndRefusesAWrongText()
        {
            Hashcode h = this.Uploaded(3, 2);
            // Cancelling the text prompt adds no message, since afterwards only one message is
            // present.
            this.Steps(f => DialogResult.Cancel);
            this.form.Get<Button>("button4").PerformClick();
            this.Steps(f => this.Text(f, "nie hashcode"));
            this.form.Get<Button>("button4").PerformClick();
            Assert.Equal(new[] { "Nieprawidłowy hashcode" }, Gui.Messages);
            this.Steps(f => this.Text(f, h.ToText()), this.Show);
            this.form.Get<Button>("button4").PerformClick();
            // The check finishes later than the click, so this waits for the report window.
            Assert.True(Gui.Wait(() => this.shown.Count == 1));
            string[] lines = this.shown[0].Split(new[] { "\r\n" }, StringSplitOptions.None);
            // Each source line ends with its status after the last space; segment 2 was never
            // sent, so it reads "brak".
            Assert.Equal(new[] { "sprawny", "brak", "sprawny" }, lines.Take(3).Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
            Assert.Equal("sprawne 2 z 3", lines[3]);
            Assert.Contains("sprawne 2 z 3", this.form.Get<RichTextBox>("LogBox").Text);
        }
    }
}
