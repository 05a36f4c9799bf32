/*
 * Runs the XCore mail, account and forum clients end to end against the servers the StandIn base
 * starts in-process. A segment must come back byte for byte over POP3 whether it was sent by SMTP
 * or by HTTP upload, and a deleted message must be gone in the next session. A wrong password must
 * fail on every protocol. Registration must refuse duplicates and odd logins and passwords. Forum
 * search must work only after a login.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using ralrovan.XCore;
using Xunit;

namespace ralrovan.Tests
{
    /// <summary>src/XCore against the stand-in server started in-process on free ports.</summary>
    public class CoreTests : StandIn
    {
        [Fact]
        public void SegmentsSentBySmtpAndHttpComeBackByPop3()
        {
            // A fixed seed gives the same bytes on every run. The two sizes differ, so swapped
            // attachments would fail the equality checks.
            var rnd = new Random(5);
            byte[] a = new byte[70000], b = new byte[50001];
            rnd.NextBytes(a);
            rnd.NextBytes(b);
            string ta = Hashcode.NewSubject(1), tb = Hashcode.NewSubject(2);
            Mail.SendSmtp(this.jan, this.jan, ta, "film.avi.001", a);
            Mail.UploadHttp(this.jan, tb, "film.avi.002", b);
            using (var pop = new Pop3Client(Servers.Current.Host("localhost")))
            {
                pop.Login(this.jan);
                // Both segments land in jan's one mailbox, whether sent by SMTP or uploaded over
                // HTTP.
                Assert.Equal(2, pop.List().Count);
                Assert.Equal(a, Pop3Client.Attachment(pop.Retr(pop.FindSubject(ta))));
                int nb = pop.FindSubject(tb);
                Assert.Equal(b, Pop3Client.Attachment(pop.Retr(nb)));
                // FindSubject gives 0 when no subject matches. POP3 numbers messages from 1, so 0
                // never names a real message.
                Assert.Equal(0, pop.FindSubject("brak.001"));
                // A POP3 DELE takes effect only at QUIT, so the second session below is what shows
                // the message is gone.
                pop.Dele(nb);
                pop.Quit();
            }
            using (var pop = new Pop3Client(Servers.Current.Host("localhost")))
            {
                pop.Login(this.jan);
                Assert.Equal(0, pop.FindSubject(tb));
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedBySmtpPop3AndHttp()
        {
            var bad = new Account("jan", "zle", "localhost");
            // Each protocol reports the refusal its own way: SmtpException from System.Net.Mail,
            // WebException from the HTTP upload, and IOException from Pop3Client.Login.
            Assert.Throws<SmtpException>(() => Mail.SendSmtp(bad, bad, "x.001", "x", new byte[10]));
            Assert.Throws<WebException>(() => Mail.UploadHttp(bad, "x.001", "x", new byte[10]));
            using (var pop = new Pop3Client(Servers.Current.Host("localhost")))
                Assert.Throws<IOException>(() => pop.Login(bad));
        }

        [Fact]
        public void RegisteredAccountLogsInAndCannotBeRegisteredTwice()
        {
            MailHost host = Servers.Current.Host("localhost");
            Assert.True(Mail.Register(host, "ola", "h1"));
            Assert.False(Mail.Register(host, "ola", "h2"));
            // A password containing a line break and a tab must be refused by the server, not
            // stored.
            Assert.Throws<WebException>(() => Mail.Register(host, "x", "p\nola@localhost\tzle"));
            Assert.Throws<WebException>(() => Mail.Register(host, "../poza", "h"));
            // Checks only that no poza@localhost folder was left in the test folder after the
            // refused login.
            Assert.False(Directory.Exists(Path.Combine(this.folder, "poza@localhost")));
            using (var pop = new Pop3Client(host))
                pop.Login(new Account("ola", "h1", "localhost"));
        }

        [Fact]
        public void ForumSearchFindsPostedTopicOnlyWhenLoggedIn()
        {
            ForumInfo forum = Servers.Current.Forum("p2m.com.pl");
            using (var web = new WebClient())
                web.UploadValues(forum.Url + "register", new NameValueCollection { ["login"] = "ewa", ["haslo"] = "f1" });
            var client = new ForumClient(forum);
            Assert.Throws<WebException>(() => client.Search("wakacje"));
            Assert.False(client.Login("ewa", "zle"));
            Assert.True(client.Login("ewa", "f1"));
            string id = client.Post("Film z wakacji", "opis\r\n" + HashcodeTests.Sample("").ToText());
            client.Post("Inny temat", "nic");
            // The query has the title's words in another order and case. Single also proves that
            // the second topic is not matched.
            ForumTopic topic = client.Search("wakacji film").Single();
            Assert.Equal(id, topic.Id);
            Assert.Equal("ewa", topic.Author);
            Assert.True(Hashcode.FoundIn(client.Topic(id)));
        }
    }
}
