/*
 * Runs the hashcode tools and account windows of the main form: segment check, hashcode editor,
 * segment forwarder, account base, header reader and account creator. Each button handler asks for
 * its input, then passes the work to a method that either blocks in a modal window built by
 * ToolWindow or moves network work onto a pool or dedicated thread. Results from pool threads
 * reach controls through BeginInvoke. ForwardHashcode instead reads captured variables after
 * joining its thread. ToolWindow lays out controls from (label, control) and (text, handler)
 * pairs, so the handlers find the shared list by its fixed name "lista".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ralrovan.XCore;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>Segment check in the background: report lines into the log and into a window, the summary "sprawne X z Y" last.</summary>
        internal void CheckSegments(Hashcode h)
        {
            // The log line is written on the UI thread before queuing, so it comes before every
            // report line the worker logs.
            this.Log("Sprawdzanie segmentów: " + h.Nazwa);
            ThreadPool.QueueUserWorkItem(stan =>
            {
                // The two out results are discarded; the report alone feeds both the log and the
                // text window.
                List<string> raport = SegmentCheck.Check(h, out _, out _);
                raport.ForEach(this.Log);
                // The text window is a control, so it is opened through BeginInvoke on the UI
                // thread; the lines are joined with CRLF for the text box.
                this.BeginInvoke(new MethodInvoker(() => this.ShowText("Segmenty: " + h.Nazwa, string.Join("\r\n", raport))));
            });
        }

        /// <summary>The editor window on a copy of h, after the edit password when h has one; the edited copy or null.</summary>
        internal Hashcode EditHashcode(Hashcode h)
        {
            // A non-empty Edycja marks an edit password; with an empty one the password step is
            // skipped entirely.
            if (h.Edycja != "")
            {
                string haslo = this.AskText("Edytor Hashcode", "Hasło edycji:", "", false);
                // A null answer means the prompt was cancelled, which ends the edit with no
                // message, unlike a wrong password.
                if (haslo == null)
                {
                    return null;
                }
                if (!h.CheckEditPassword(haslo))
                {
                    this.Komunikat("Nieprawidłowe hasło edycji", MessageBoxButtons.OK);
                    return null;
                }
            }
            // Each field starts with h's current value, so accepting without typing keeps every
            // value except that the name gets trimmed.
            TextBox nazwa = new TextBox { Name = "nazwa", Text = h.Nazwa };
            TextBox uploader = new TextBox { Name = "uploader", Text = h.Uploader };
            TextBox dla = new TextBox { Name = "dla", Text = h.Dla };
            TextBox komentarz = new TextBox { Name = "komentarz", Text = h.Komentarz, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
            TextBox hasloPobierania = new TextBox { Name = "haslo", Text = h.Haslo };
            // With null columns ToolWindow builds no list, and with no extra buttons OK stays the
            // Enter key's button; any result other than OK discards all typed text.
            using (Form okno = this.ToolWindow("Edytor Hashcode: " + h.Nazwa, null, true, "Nazwa:", nazwa, "Uploader:", uploader, "Dla:", dla, "Komentarz:", komentarz, "Hasło pobierania:", hasloPobierania))
            {
                if (this.Okno(okno) != DialogResult.OK)
                {
                    return null;
                }
                // The result is parsed anew from h's text with h's own download password, so the
                // edits land on a separate object and h keeps its values.
                Hashcode nowy = Hashcode.Read(h.ToText(), new[] { h.Haslo }, null);
                // Only the name is trimmed; the other fields, including the multi-line comment,
                // keep their spaces and line breaks.
                nowy.Nazwa = nazwa.Text.Trim();
                nowy.Uploader = uploader.Text;
                nowy.Dla = dla.Text;
                nowy.Komentarz = komentarz.Text;
                nowy.Haslo = hasloPobierania.Text;
                return nowy;
            }
        }

        /// <summary>Forwards h into the helper schemes' accounts (the window stays alive meanwhile); the new hashcode or null after a message.</summary>
        internal Hashcode ForwardHashcode(Hashcode h)
        {
            // nowy and blad are captured by the thread lambda and read only after the thread has
            // been joined, which makes the worker's writes visible here.
            Hashcode nowy = null;
            Exception blad = null;
            // The scheme list and the upload method are taken on the UI thread before the worker
            // starts, so the worker reads no controls.
            List<Scheme> schematy = this.HelpSchemes;
            bool http = this.SettingsUploadMethodHTTP.Checked;
            this.Log("Rozsyłanie segmentów: " + h.Nazwa);
            Thread watek = new Thread(() =>
            {
                try
                {
                    // Forwarder gets the Log method as its progress callback and runs entirely on
                    // the worker thread.
                    nowy = Forwarder.Forward(h, schematy, http, this.Log);
                }
                catch (Exception ex)
                {
                    blad = ex;
                }
            });
            // A background thread does not keep the process alive if the application exits during
            // forwarding.
            watek.IsBackground = true;
            watek.Start();
            // Joining with a 50 ms timeout in a loop and pumping messages with DoEvents between
            // tries keeps the window painting while the caller still gets a synchronous result.
            while (!watek.Join(50))
            {
                Application.DoEvents();
            }
            // A failure is both logged with the name and shown; nowy then stays null, which
            // callers treat as nothing to show or save.
            if (blad != null)
            {
                this.Log("Rozsyłanie " + h.Nazwa + " nieudane: " + blad.Message);
                this.Komunikat("Rozsyłanie nieudane: " + blad.Message, MessageBoxButtons.OK);
            }
            return nowy;
        }

        /// <summary>The account base window (konta.txt): add, delete, import; in pick mode OK returns the selected accounts, else null.</summary>
        internal List<Account> ShowAccountBase(bool pick)
        {
            // The accounts are loaded once per window; every change below edits this list and
            // writes the whole list back through zapisz.
            List<Account> konta = AccountBase.Load();
            TextBox login = new TextBox { Name = "login" };
            TextBox haslo = new TextBox { Name = "haslo" };
            ComboBox host = this.HostList();
            // lista stays null until the window exists; the button handlers reach it only after it
            // is set below, because they can run only while the window is shown.
            ListView lista = null;
            // zapisz saves first and then rebuilds every row from konta, so the list mirrors the
            // saved base rather than being patched row by row.
            Action zapisz = () =>
            {
                AccountBase.Save(konta);
                lista.Items.Clear();
                lista.Items.AddRange(konta.Select(this.AccountItem).ToArray());
            };
            using (Form okno = this.ToolWindow("Baza kont", new[] { "Login", "Hasło", "Serwer" }, pick, "Login:", login, "Hasło:", haslo, "Serwer:", host,
                "Dodaj", (EventHandler)((s, e) =>
                {
                    // The login is checked trimmed and the password as typed, so a password made
                    // of spaces is accepted.
                    if (login.Text.Trim() == "" || haslo.Text == "")
                    {
                        this.Komunikat("Podaj login i hasło", MessageBoxButtons.OK);
                        return;
                    }
                    konta.Add(new Account(login.Text.Trim(), haslo.Text, host.Text));
                    // Both text fields are cleared after adding, ready for the next account; the
                    // host choice is kept.
                    login.Text = haslo.Text = "";
                    zapisz();
                }),
                "Usuń", (EventHandler)((s, e) =>
                {
                    // Rows carry their Account in Tag, so selected rows map back to list entries
                    // by reference; another instance with identical text is not removed.
                    konta.RemoveAll(a => lista.SelectedItems.Cast<ListViewItem>().Any(i => i.Tag == a));
                    zapisz();
                }),
                "Importuj", (EventHandler)((s, e) =>
                {
                    using (OpenFileDialog plik = new OpenFileDialog { Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki|*.*" })
                    {
                        if (this.Okno(plik) != DialogResult.OK)
                        {
                            return;
                        }
                        // Blank lines are dropped before counting, so the skipped count below
                        // covers only non-blank lines that Account.Parse rejected.
                        string[] linie = File.ReadAllLines(plik.FileName).Where(l => l.Trim() != "").ToArray();
                        List<Account> nowe = linie.Select(Account.Parse).Where(a => a != null).ToList();
                        konta.AddRange(nowe);
                        // Example: 10 lines with 2 blank and 7 parsed log "zaimportowano 7,
                        // pominięto linii: 1".
                        this.Log("Baza kont: zaimportowano " + nowe.Count + ", pominięto linii: " + (linie.Length - nowe.Count));
                        zapisz();
                    }
                })))
            {
                // ToolWindow created the list because columns were given; it is found by its fixed
                // name.
                lista = (ListView)okno.Controls["lista"];
                lista.Items.AddRange(konta.Select(this.AccountItem).ToArray());
                bool ok = this.Okno(okno) == DialogResult.OK;
                // The selection is read after the modal window closes; outside pick mode, or on
                // any result but OK, the caller gets null rather than an empty list.
                return pick && ok ? lista.SelectedItems.Cast<ListViewItem>().Select(i => (Account)i.Tag).ToList() : null;
            }
        }

        private void button19_Click(object sender, System.EventArgs e)
        {
            // ReadHeaders stores the last account whose headers were read as text under naglowki;
            // it is parsed back here to prefill the fields, and a missing key leaves them empty.
            Account ostatnie = this.ustawienia.ContainsKey("naglowki") ? Account.Parse(this.ustawienia["naglowki"]) : null;
            TextBox login = new TextBox { Name = "login", Text = ostatnie == null ? "" : ostatnie.Login };
            // Unlike the account base window, this password field masks its text.
            TextBox haslo = new TextBox { Name = "haslo", Text = ostatnie == null ? "" : ostatnie.Haslo, PasswordChar = '*' };
            ComboBox host = this.HostList();
            if (ostatnie != null)
            {
                // Restores the last used host by name in the host list.
                host.Text = ostatnie.Host;
            }
            // The Pobierz handler builds a fresh Account from the fields on every click and finds
            // the list through the login box's parent, which is the window itself.
            using (Form okno = this.ToolWindow("Nagłówki", new[] { "Temat", "Nadawca", "Data", "Rozmiar" }, false, "Login:", login, "Hasło:", haslo, "Serwer:", host,
                "Pobierz", (EventHandler)((s, a) => this.ReadHeaders(new Account(login.Text.Trim(), haslo.Text, host.Text), (ListView)login.Parent.Controls["lista"]))))
            {
                this.Okno(okno);
            }
        }

        /// <summary>Subject, sender, date and size of every message of the account, by POP3 TOP in the background, into the list.</summary>
        private void ReadHeaders(Account konto, ListView lista)
        {
            // The list is cleared on the UI thread before the worker starts, so old rows vanish at
            // once even if the fetch fails.
            lista.Items.Clear();
            ThreadPool.QueueUserWorkItem(stan =>
            {
                try
                {
                    List<ListViewItem> wiersze = new List<ListViewItem>();
                    // The host name is resolved through the current server list; the using block
                    // closes the connection also when a command throws.
                    using (Pop3Client pop = new Pop3Client(Servers.Current.Host(konto.Host)))
                    {
                        pop.Login(konto);
                        // List gives one size per message; POP3 numbers messages from 1, so the
                        // size of message n is at index n-1.
                        List<int> rozmiary = pop.List();
                        for (int n = 1; n <= rozmiary.Count; n++)
                        {
                            // TOP with 0 body lines returns only the header block of message n, so
                            // no message body is downloaded.
                            string naglowki = pop.Top(n, 0);
                            // Columns follow the window's order: subject, sender, date, and size
                            // in bytes as reported by LIST.
                            wiersze.Add(new ListViewItem(new[] { Pop3Client.Header(naglowki, "Subject"), Pop3Client.Header(naglowki, "From"), Pop3Client.Header(naglowki, "Date"), rozmiary[n - 1].ToString() }));
                        }
                        // QUIT ends the session properly; it is skipped when an earlier command
                        // throws.
                        pop.Quit();
                    }
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The account is remembered only after a successful read, so a failing
                        // login leaves the previous prefill unchanged.
                        this.ustawienia["naglowki"] = konto.ToString();
                        lista.Items.AddRange(wiersze.ToArray());
                    }));
                }
                catch (Exception ex)
                {
                    // Any failure, from connecting to QUIT, drops all rows read so far and shows a
                    // single message prefixed with the account address.
                    this.BeginInvoke(new MethodInvoker(() => this.Komunikat(konto.Address + ": " + ex.Message, MessageBoxButtons.OK)));
                }
            });
        }

        private void button17_Click(object sender, System.EventArgs e)
        {
            // A null hashcode skips forwarding, and a null result from forwarding skips the
            // window; ForwardHashcode has already shown its own message on failure.
            Hashcode h = this.ReadHashcode(this.AskText("Rozsyłacz segmentów", "Hashcode do rozesłania:", "", true));
            Hashcode nowy = h == null ? null : this.ForwardHashcode(h);
            if (nowy != null)
            {
                // The new hashcode is only shown for copying here; unlike the Wysłane button, no
                // file is written.
                this.ShowText("Rozsyłacz segmentów: " + nowy.Nazwa, nowy.ToText());
            }
        }

        private void accbasebutton_Click(object sender, System.EventArgs e)
        {
            // Outside pick mode the result is always null, so it is ignored.
            this.ShowAccountBase(false);
        }

        private void button9_Click(object sender, System.EventArgs e)
        {
            ComboBox host = this.HostList();
            // Between 1 and 100 accounts per run, 5 by default.
            NumericUpDown ile = new NumericUpDown { Name = "ile", Minimum = 1, Maximum = 100, Value = 5 };
            using (Form okno = this.ToolWindow("Kreator kont", new[] { "Login", "Hasło", "Serwer" }, false, "Serwer:", host, "Liczba kont:", ile,
                "Utwórz", (EventHandler)((s, a) =>
                {
                    // The list and the inputs are read on the UI thread at click time; the worker
                    // gets only plain values.
                    ListView lista = (ListView)host.Parent.Controls["lista"];
                    MailHost serwer = Servers.Current.Host(host.Text);
                    int liczba = (int)ile.Value;
                    ThreadPool.QueueUserWorkItem(stan =>
                    {
                        try
                        {
                            // Creation runs on a pool thread with Log as its progress callback;
                            // each click starts its own run, so several runs can overlap.
                            List<Account> nowe = AccountCreator.Create(serwer, liczba, this.Log);
                            // New accounts are only added to this window's list; nothing here puts
                            // them into the account base.
                            this.BeginInvoke(new MethodInvoker(() => lista.Items.AddRange(nowe.Select(this.AccountItem).ToArray())));
                        }
                        catch (Exception ex)
                        {
                            this.BeginInvoke(new MethodInvoker(() => this.Komunikat("Zakładanie kont nieudane: " + ex.Message, MessageBoxButtons.OK)));
                        }
                    });
                })))
            {
                this.Okno(okno);
            }
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
            Hashcode h = this.ReadHashcode(this.AskText("Edytor Hashcode", "Hashcode do edycji:", "", true));
            Hashcode nowy = h == null ? null : this.EditHashcode(h);
            if (nowy != null)
            {
                // The edited copy is only shown as text; the hashcode typed in is not stored
                // anywhere.
                this.ShowText("Edytor Hashcode: " + nowy.Nazwa, nowy.ToText());
            }
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            Hashcode h = this.ReadHashcode(this.AskText("Sprawdź Segmenty", "Hashcode do sprawdzenia:", "", true));
            if (h != null)
            {
                // The check runs in the background, so the handler returns right after queuing it.
                this.CheckSegments(h);
            }
        }

        private ListViewItem AccountItem(Account a)
        {
            // The Account itself goes into Tag, so the delete and pick code can map selected rows
            // back to the object.
            return new ListViewItem(new[] { a.Login, a.Haslo, a.Host }) { Tag = a };
        }

        /// <summary>The mail hosts of serwery.txt, the first one chosen.</summary>
        private ComboBox HostList()
        {
            // DropDownList allows only listed hosts, so Text is always a listed host name or
            // empty.
            ComboBox host = new ComboBox { Name = "host", DropDownStyle = ComboBoxStyle.DropDownList };
            host.Items.AddRange(Servers.Current.Hosts.Select(s => s.Name).ToArray());
            // With no hosts nothing is selected and Text stays empty.
            host.SelectedIndex = host.Items.Count > 0 ? 0 : -1;
            return host;
        }

        /// <summary>
        /// A tool window in the program's style (NewWindow): a row per field ("etykieta", control), the buttons
        /// ("tekst", handler; named by their text) in a row under them, a list named "lista" with these columns, then OK (and Anuluj).
        /// </summary>
        private Form ToolWindow(string tytul, string[] kolumny, bool anuluj, params object[] elementy)
        {
            Form okno = this.NewWindow(tytul, "", false, !anuluj);
            // NewWindow's text box and label go; its OK and Anuluj stay.
            okno.Controls[0].Dispose();
            // Disposing a control removes it from Controls, so the next control moves to index 0
            // and the same index is disposed twice.
            okno.Controls[0].Dispose();
            // Fields stack downward from y = 10; buttons go rightward from x = 10 on the row
            // reached after the fields.
            int y = 10, x = 10;
            Button pierwszy = null;
            for (int i = 0; i < elementy.Length; i += 2)
            {
                // Items come in pairs: a Control as the second item makes a labelled field row,
                // and anything else must be an EventHandler for a button.
                Control pole = elementy[i + 1] as Control;
                if (pole != null)
                {
                    okno.Controls.Add(new Label { Text = (string)elementy[i], Bounds = new Rectangle(10, y + 3, 110, 18) });
                    // Fields are 385 px wide at x = 125; a multi-line text box is 80 px tall and
                    // every other field 22. Example: a first row at y = 10 ends at 32, so the next
                    // row starts at 38.
                    pole.Bounds = new Rectangle(125, y, 385, pole is TextBox && ((TextBox)pole).Multiline ? 80 : 22);
                    okno.Controls.Add(pole);
                    y = pole.Bottom + 6;
                    continue;
                }
                // Buttons are named by their caption, so a caller can find one in Controls by its
                // text; each is 95 px wide on a 100 px step.
                Button przycisk = new Button { Name = (string)elementy[i], Text = (string)elementy[i], Bounds = new Rectangle(x, y, 95, 25) };
                przycisk.Click += (EventHandler)elementy[i + 1];
                okno.Controls.Add(przycisk);
                // Only the first button is remembered; it becomes the Enter key's button at the
                // end.
                pierwszy = pierwszy ?? przycisk;
                x += 100;
            }
            // The button row takes 25 px plus a 6 px gap; without buttons nothing is added.
            y += pierwszy != null ? 31 : 0;
            if (kolumny != null)
            {
                ListView lista = new ListView { Name = "lista", View = View.Details, FullRowSelect = true, ForeColor = Color.Black, Bounds = new Rectangle(10, y, 500, 200) };
                foreach (string kolumna in kolumny)
                {
                    // The 496 px are split evenly and the result truncated, so three columns get
                    // 165 px each.
                    lista.Columns.Add(kolumna, 496 / kolumny.Length);
                }
                okno.Controls.Add(lista);
                y = lista.Bottom + 6;
            }
            // The 40 px below the last row leave room for OK and Anuluj, which sit 8 px under it.
            okno.ClientSize = new Size(520, y + 40);
            ((Control)okno.AcceptButton).Top = ((Control)okno.CancelButton).Top = y + 8;
            // OK and Anuluj last in the tab order, so that the window opens in its first field.
            int ostatni = okno.Controls.Cast<Control>().Max(c => c.TabIndex);
            ((Control)okno.AcceptButton).TabIndex = ostatni + 1;
            ((Control)okno.CancelButton).TabIndex = ostatni + 2;
            // This step must come after the tab-order step, which still needs AcceptButton to be
            // the OK button. Afterwards Enter presses the first custom button, such as Dodaj or
            // Pobierz, and OK only when there is none.
            okno.AcceptButton = pierwszy ?? okno.AcceptButton;
            return okno;
        }
    }
}
