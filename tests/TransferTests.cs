/*
 * Runs UploadTask, DownloadTask, Forwarder, SegmentCheck, Scheme and AccountCreator directly,
 * without a form, against the server set up by the StandIn base; the constructor adds ala and bob
 * as mailboxes there. Run starts a task and blocks on its Finished event for up to 20 seconds, so
 * every check after it sees a finished task. Upload and Download wrap Run and assert the final
 * state. Hide renames a stored message so the segment goes missing, and a test can rename it back
 * to restore it. SpeedLimit values are static, so Dispose resets them to 0 together with
 * AccountBase.FilePath.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ralrovan.XCore;
using Xunit;

namespace ralrovan.Tests
{
    /// <summary>Upload, download, mirrors, schemes and limits against the stand-in server started in-process.</summary>
    public class TransferTests : StandIn
    {
        /// <summary>
        /// Accounts whose mailboxes the constructor creates on the server.
        /// </summary>
        private readonly Account ala = new Account("ala", "a1", "localhost"), bob = new Account("bob", "b1", "localhost");
        /// <summary>
        /// Collects every log line the tasks write; the drawing test searches it for the failure
        /// reason.
        /// </summary>
        private readonly List<string> log = new List<string>();

        public TransferTests()
        {
            this.server.AddAccount("ala", "a1", "localhost");
            this.server.AddAccount("bob", "b1", "localhost");
            AccountBase.FilePath = Path.Combine(this.folder, "baza.txt");
        }

        public override void Dispose()
        {
            // The limits are static, so they are reset to keep later tests unthrottled.
            SpeedLimit.DownloadKBs = SpeedLimit.UploadKBs = 0;
            AccountBase.FilePath = null;
            base.Dispose();
        }

        [Fact]
        public void FileUploadedToTwoAccountsInTurnDownloadsBackIdentical()
        {
            byte[] data = this.Data("film.avi", 10000);
            // ChangeEvery = 1 switches account after every segment. Upload forces 4096-byte
            // segments, so 10000 bytes make 3 segments, sent to ala, bob and ala in turn.
            UploadTask up = this.Upload("film.avi", new UploadOptions { Accounts = { this.ala, this.bob }, ChangeEvery = 1, Uploader = "jan", DownloadPassword = "klucz" });
            Assert.Equal("Wysłane", up.Status);
            Assert.Equal(new[] { "ala", "bob", "ala" }, up.Hashcode.Sources.Select(s => s.Login));
            // The saved hashcode file can be read only with the download password "klucz".
            Hashcode h = Hashcode.Read(File.ReadAllText(up.HashcodeFile), new[] { "klucz" }, null);
            Assert.Equal("jan", h.Uploader);
            DownloadTask down = this.Download(h, TaskState.Zakonczone);
            Assert.True(down.Md5Ok);
            Assert.Equal(data, File.ReadAllBytes(down.FilePath));
        }

        [Fact]
        public void MirrorSuppliesMissingSegmentAndForwardedMirrorAloneDownloads()
        {
            byte[] data = this.Data("a.bin", 10000);
            // All three segments go to ala on mirror 0.
            Hashcode h = this.Upload("a.bin", new UploadOptions { Accounts = { this.ala }, Http = true, DownloadPassword = "k" }).Hashcode;
            var help = new Scheme { Name = "pomoc", Entries = { "2 x localhost" }, RegisterAccounts = true, Default = true };
            // The forwarder copies every segment to accounts from the default help scheme and
            // returns a hashcode with mirror 1 added, keeping the download password.
            Hashcode f = Forwarder.Forward(h, new List<Scheme> { help }, false, this.log.Add);
            Assert.Equal("k", f.Haslo);
            Assert.Equal(new[] { 0, 1 }, f.Mirrors);
            // With segment 2 gone from mirror 0, the download has to take it from mirror 1.
            this.Hide(h.Sources[1]);
            Assert.Equal(data, File.ReadAllBytes(this.Download(f, TaskState.Zakonczone).FilePath));
            var alone = new DownloadTask(f, Path.Combine(this.folder, "drugi"));
            // Disabling mirror 0 shows that the forwarded copy alone is complete.
            alone.DisableMirror(0);
            Run(alone);
            Assert.Equal(TaskState.Zakonczone, alone.State);
            Assert.Equal(data, File.ReadAllBytes(alone.FilePath));
        }

        [Fact]
        public void SegmentMissingEverywhereIsBadAndCheckedMissingThenRetryFinishes()
        {
            byte[] data = this.Data("a.bin", 10000);
            Hashcode h = this.Upload("a.bin", new UploadOptions { Accounts = { this.ala } }).Hashcode;
            string hidden = this.Hide(h.Sources[1]);
            Assert.Contains("mirror 0, segment 2, ala@localhost: brak", SegmentCheck.Check(h, out int working, out int total));
            // Two of the three sources are still present.
            Assert.Equal(new[] { 2, 3 }, new[] { working, total });
            DownloadTask down = this.Download(h, TaskState.ZakonczoneZBledami);
            Assert.Equal("Zakończone z błędami", down.Status);
            // Bad segments are numbered from 1, like the segments themselves.
            Assert.Equal(new[] { 2 }, down.BadSegments);
            // Dropping the two-character ".x" suffix restores the message, and RetryBad then
            // fetches just the bad segment.
            File.Move(hidden, hidden.Substring(0, hidden.Length - 2));
            Run(down, down.RetryBad);
            Assert.Equal(TaskState.Zakonczone, down.State);
            Assert.Empty(down.BadSegments);
            Assert.Equal(data, File.ReadAllBytes(down.FilePath));
        }

        [Fact]
        public void PauseThenResumeAndStopThenStartFinishTheFile()
        {
            // Exactly 8 segments of 4096 bytes.
            byte[] data = this.Data("a.bin", 8 * 4096);
            Hashcode h = this.Upload("a.bin", new UploadOptions { Accounts = { this.ala } }).Hashcode;
            // At 16 KB/s each 4 KB segment takes about a quarter of a second, so pause and stop
            // fall in the middle of the file.
            SpeedLimit.DownloadKBs = 16;
            var down = new DownloadTask(h, Path.Combine(this.folder, "pobrane"));
            down.Start();
            Until(() => down.SegmentsDone >= 1);
            down.Pause();
            Assert.Equal(TaskState.Wstrzymane, down.State);
            // The first sleep lets a segment already in transfer end; after that the count must
            // not change for another 400 ms while paused.
            Thread.Sleep(600);
            int held = down.SegmentsDone;
            Thread.Sleep(400);
            Assert.Equal(held, down.SegmentsDone);
            down.Resume();
            Until(() => down.SegmentsDone > held);
            down.Stop();
            Assert.Equal(TaskState.Zatrzymane, down.State);
            Assert.False(down.Running);
            // The download stopped part way, neither before starting nor after finishing.
            Assert.InRange(down.SegmentsDone, 2, 7);
            // Segment 1 is hidden after stopping, yet the restarted download still finishes, so
            // the segments already done are not fetched again.
            this.Hide(h.Sources[0]);
            SpeedLimit.DownloadKBs = 0;
            Run(down, down.Start);
            Assert.Equal(TaskState.Zakonczone, down.State);
            Assert.Equal(data, File.ReadAllBytes(down.FilePath));
        }

        [Fact]
        public void SpeedLimitsKeepAverageRatesUnderTheLimit()
        {
            this.Data("a.bin", 48 * 1024);
            SpeedLimit.UploadKBs = SpeedLimit.DownloadKBs = 32;
            var clock = Stopwatch.StartNew();
            Hashcode h = this.Upload("a.bin", new UploadOptions { Accounts = { this.ala } }).Hashcode;
            // 48 KB at 32 KB/s needs at least 1.5 s. The achieved-to-limit ratio must lie between
            // 0.5 and 1.0: never above the limit, and not below half of it.
            Assert.InRange(48 / clock.Elapsed.TotalSeconds / 32, 0.5, 1.0);
            clock.Restart();
            this.Download(h, TaskState.Zakonczone);
            Assert.InRange(48 / clock.Elapsed.TotalSeconds / 32, 0.5, 1.0);
        }

        [Fact]
        public void SchemeRulesAndDefaultPick()
        {
            var big = new Scheme { Name = "duże", ApplyToSize = true, SizeGreater = true, SizeGreaterMB = 10 };
            var small = new Scheme { Name = "małe filmy", ApplyToSize = true, SizeLess = true, SizeLessMB = 1, ApplyToName = true, NameText = "FILM" };
            var ext = new Scheme { Name = "archiwa", ApplyToExtensions = true, Extensions = "zip; *.rar" };
            var none = new Scheme { Name = "bez reguł" };
            var def = new Scheme { Name = "domyślny", Default = true };
            var all = new List<Scheme> { none, big, small, ext, def };
            Func<string, long, string> pick = (name, size) => Scheme.Choose(all, name, size)?.Name;
            // A 20 MB .rar matches both duże and archiwa; duże comes earlier in the list and is
            // chosen.
            Assert.Equal("duże", pick("x.rar", 20 << 20));
            // The extension rule ignores case and accepts the "*." prefix and "; " separator used
            // in the Extensions text.
            Assert.Equal("archiwa", pick("x.RAR", 5 << 20));
            // NameText "FILM" matches "film.avi" regardless of case, and 100000 bytes is under 1
            // MB.
            Assert.Equal("małe filmy", pick("film.avi", 100000));
            Assert.Equal("domyślny", pick("inny.avi", 100000));
            // At 5 MB the name matches but the size rule fails, so małe filmy is skipped and the
            // default is taken.
            Assert.Equal("domyślny", pick("film.avi", 5 << 20));
            // A scheme without rules never matches, and without a default nothing is chosen.
            Assert.Null(Scheme.Choose(new List<Scheme> { none, ext }, "a.avi", 1));
        }

        [Fact]
        public void DrawingWithDeleteTakesAccountsOffTheBaseAndTooFewFailsTheUpload()
        {
            AccountBase.Save(new List<Account> { this.ala, this.bob, new Account("ewa", "e", "localhost"), new Account("ola", "o", "inny") });
            var scheme = new Scheme { Name = "losowe", Entries = { "2 x localhost" }, RandomFromDatabase = true, DelFromDatabase = true, Default = true };
            // Draws two localhost accounts and deletes them from the base, leaving one localhost
            // account and ola, whose host differs.
            List<Account> picked = scheme.PickAccounts(null);
            List<string> left = AccountBase.Load().Select(a => a.Login).ToList();
            Assert.Equal(2, picked.Count);
            Assert.Equal(2, left.Count);
            Assert.Contains("ola", left);
            Assert.Empty(picked.Select(a => a.Login).Intersect(left));
            this.Data("a.bin", 100);
            // The scheme needs 2 localhost accounts but only 1 remains in the base, so the upload
            // ends in Blad and logs "(1 z 2)".
            var up = new UploadTask(Path.Combine(this.folder, "a.bin"), new UploadOptions { Schemes = { scheme }, SegmentSize = 4096, InfoFolder = this.folder, Accounts = { this.ala } }) { Log = this.log.Add };
            Run(up);
            Assert.Equal(TaskState.Blad, up.State);
            Assert.Contains(this.log, l => l.Contains("za mało kont localhost (1 z 2)"));
        }

        [Fact]
        public void RegisteringCreatesMailboxesAddedToTheBase()
        {
            MailHost host = Servers.Current.Host("localhost");
            List<Account> made = AccountCreator.Create(host, 2, null);
            Assert.Equal(made.Select(a => a.ToString()), AccountBase.Load().Select(a => a.ToString()));
            foreach (Account acc in made)
                using (var pop = new Pop3Client(host)) pop.Login(acc);
        }

        private byte[] Data(string name, int size)
        {
            var data = new byte[size];
            // Seeding with the size makes each file's bytes the same on every run.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(Path.Combine(this.folder, name), data);
            return data;
        }

        private UploadTask Upload(string name, UploadOptions options)
        {
            options.SegmentSize = 4096;
            options.InfoFolder = Path.Combine(this.folder, "wyslane");
            var up = new UploadTask(Path.Combine(this.folder, name), options) { Log = this.log.Add };
            Run(up);
            Assert.Equal(TaskState.Zakonczone, up.State);
            return up;
        }

        private DownloadTask Download(Hashcode h, TaskState end)
        {
            var down = new DownloadTask(h, Path.Combine(this.folder, "pobrane")) { Log = this.log.Add };
            Run(down);
            Assert.Equal(end, down.State);
            return down;
        }

        /// <summary>Hides the message of a source from its mailbox; returns the hidden file (name + ".x").</summary>
        private string Hide(Source s)
        {
            // The mailbox folder is named after the account address; Single throws unless exactly
            // one .eml file contains the source's subject.
            string eml = Directory.GetFiles(Path.Combine(this.server.DataFolder, "skrzynki", s.Account.Address), "*.eml")
                .Single(f => File.ReadAllText(f).Contains(s.Temat));
            File.Move(eml, eml + ".x");
            return eml + ".x";
        }

        private static void Run(TransferTask task, Action start = null)
        {
            var ended = new ManualResetEvent(false);
            // Subscribes before starting, so a task that finishes at once still sets the event.
            task.Finished += t => ended.Set();
            (start ?? task.Start)();
            Assert.True(ended.WaitOne(20000), "zadanie nie skończyło się");
        }

        private static void Until(Func<bool> condition)
        {
            // Polls for up to 200 times 25 ms, that is 5 s, then asserts the condition once more.
            for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(25);
            Assert.True(condition());
        }
    }
}
