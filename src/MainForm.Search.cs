/*
 * Searches a forum chosen in the window, and opens or downloads the topics found, keeping one
 * logged-in client per forum. The login is kept in ustawienia as plain text and the password
 * through Crypto.Protect and Unprotect. Leaving the login or password field saves both and drops
 * the cached client, so the next call logs in again. NaForum is the only path to the network: it
 * reads the client and credentials on the window's thread, logs in and does the work on the thread
 * pool, then updates fora and hands over the result through BeginInvoke. Search results fill
 * SearchItems, each row's Tag holding its ForumTopic. forumWynikow records which forum they came
 * from, for the download and open handlers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ralrovan.XCore;
using XPTable.Models;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>The logged-in client of each forum, by forum name, kept for the search.</summary>
        private Dictionary<string, ForumClient> fora = new Dictionary<string, ForumClient>();

        /// <summary>The forum whose topics SearchItems shows.</summary>
        private string forumWynikow;

        /// <summary>The forum's login ("login") or encrypted password ("haslo") kept in the settings.</summary>
        private string ForumValue(string forum, string pole)
        {
            string wartosc;
            // A key is "forum." + name + "." + field, so forum X's login is "forum.X.login". A
            // missing key gives "", never null.
            return this.ustawienia.TryGetValue("forum." + forum + "." + pole, out wartosc) ? wartosc : "";
        }

        /// <summary>
        /// In the background: praca with the forum's logged-in client (logged in first with the saved login and
        /// password when there is none); then wynik (may be null) on the window's thread, with default(T) after
        /// a log line when the forum refuses.
        /// </summary>
        private void NaForum<T>(string forum, Func<ForumClient, T> praca, Action<T> wynik)
        {
            // The cached client, the forum info and the credentials are all read here, before
            // queueing, so the worker uses what they were when the call was made.
            ForumClient klient;
            this.fora.TryGetValue(forum, out klient);
            ForumInfo info = Servers.Current.Forum(forum);
            string login = this.ForumValue(forum, "login"), haslo = Crypto.Unprotect(this.ForumValue(forum, "haslo"));
            ThreadPool.QueueUserWorkItem(stan =>
            {
                T wartosc = default(T);
                try
                {
                    // A login happens only when no client is cached; a cached client is reused
                    // without checking its session.
                    if (klient == null)
                    {
                        ForumClient nowy = new ForumClient(info);
                        bool zalogowany = nowy.Login(login, haslo);
                        this.Log(zalogowany ? "Zalogowano na forum " + forum + " jako " + login
                            : "Nie zalogowano na forum " + forum + ": podaj właściwy login i hasło w ustawieniach wyszukiwania");
                        // After a failed login klient stays null, so praca is skipped and wynik
                        // gets default(T).
                        klient = zalogowany ? nowy : null;
                    }
                    if (klient != null)
                    {
                        wartosc = praca(klient);
                    }
                }
                catch (WebException ex)
                {
                    // A WebException from the login or from praca discards the client, so the
                    // callback removes it from fora and the next call logs in afresh. Other
                    // exceptions are not caught here.
                    klient = null;
                    this.Log("Forum " + forum + ": " + ex.Message);
                }
                // fora is changed only inside this callback, so the thread-pool work never writes
                // the dictionary.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (klient != null)
                    {
                        this.fora[forum] = klient;
                    }
                    else
                    {
                        this.fora.Remove(forum);
                    }
                    // Callers that only want the login to happen pass null here.
                    if (wynik != null)
                    {
                        wynik(wartosc);
                    }
                }));
            });
        }

        private void SettingsSearchForum_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string forum = this.SettingsSearchForum.Text;
            this.SettingsSearchLogin.Text = this.ForumValue(forum, "login");
            this.SettingsSearchHaslo.Text = Crypto.Unprotect(this.ForumValue(forum, "haslo"));
        }

        /// <summary>On Leave of the login field (and, through the next handler, of the password field).</summary>
        private void SettingsSearchLogin_Leave(object sender, System.EventArgs e)
        {
            string forum = this.SettingsSearchForum.Text, login = this.SettingsSearchLogin.Text, haslo = this.SettingsSearchHaslo.Text;
            // Leaving a field without changing anything returns here, so the logged-in session is
            // kept.
            if (login == this.ForumValue(forum, "login") && haslo == Crypto.Unprotect(this.ForumValue(forum, "haslo")))
            {
                return;
            }
            this.ustawienia["forum." + forum + ".login"] = login;
            this.ustawienia["forum." + forum + ".haslo"] = Crypto.Protect(haslo);
            // Dropping the client makes the next NaForum log in with the new credentials.
            this.fora.Remove(forum);
            // The login is tried only when both fields are filled. Returning the client itself
            // just caches it, and the log line reports the outcome.
            if (login != "" && haslo != "")
            {
                this.NaForum(forum, klient => klient, null);
            }
        }

        private void SettingsSearchHaslo_Leave(object sender, System.EventArgs e)
        {
            this.SettingsSearchLogin_Leave(sender, e);
        }

        private void searchButton_Click(object sender, System.EventArgs e)
        {
            string tekst = this.query.Text.Trim(), forum = this.comboBox1.Text;
            if (tekst == "")
            {
                return;
            }
            // szukanie stays true until the callback below runs, whether or not the search
            // succeeded.
            this.szukanie = true;
            this.NaForum(forum, klient => klient.Search(tekst), tematy =>
            {
                this.szukanie = false;
                // forumWynikow is set only when results arrive, so it matches the rows even if
                // comboBox1 changed during the search.
                this.forumWynikow = forum;
                this.SearchItems.Rows.Clear();
                // null comes from a failed login or a WebException. The table has already been
                // cleared, so old results do not stay visible.
                if (tematy == null)
                {
                    return;
                }
                foreach (ForumTopic temat in tematy)
                {
                    Row wiersz = new Row(new string[] { temat.Title, temat.Author });
                    wiersz.Tag = temat;
                    this.SearchItems.Rows.Add(wiersz);
                }
                this.Log("Szukanie \"" + tekst + "\" na forum " + forum + ": znalezionych tematów " + tematy.Count);
            });
        }

        private void query_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.searchButton_Click(sender, e);
            }
        }

        private void SearchDownloadFile_Click(object sender, System.EventArgs e)
        {
            // Each selected row starts its own NaForum call, so the topics are fetched in parallel
            // and their callbacks can arrive in any order.
            foreach (Row wiersz in this.Lista.SelectedItems)
            {
                ForumTopic temat = (ForumTopic)wiersz.Tag;
                this.NaForum(this.forumWynikow, klient => klient.Topic(temat.Id), tekst =>
                {
                    if (tekst == null)
                    {
                        return;
                    }
                    // Only topic text in which Hashcode.FoundIn finds a hashcode goes to
                    // AddDownload; every other topic shows its own message box.
                    if (!Hashcode.FoundIn(tekst))
                    {
                        this.Komunikat("Ten temat nie zawiera hashcode", MessageBoxButtons.OK);
                        return;
                    }
                    this.AddDownload(tekst);
                });
            }
        }

        private void SearchOpenPage_Click(object sender, System.EventArgs e)
        {
            foreach (Row wiersz in this.Lista.SelectedItems)
            {
                // A new ForumClient is built without logging in, only to form the topic's address
                // from forumWynikow's forum info.
                this.Otworz(new ForumClient(Servers.Current.Forum(this.forumWynikow)).TopicUrl(((ForumTopic)wiersz.Tag).Id));
            }
        }

        private void Search_CellKeyDown(object sender, XPTable.Events.CellKeyEventArgs e)
        {
            // Enter starts the download only while the search view is shown.
            if (this.widok == Widok.Wyszukiwarka && e.KeyCode == Keys.Enter)
            {
                this.SearchDownloadFile_Click(sender, e);
            }
        }
    }
}
