/*
 * Runs file downloads and uploads as background tasks. TransferTask gives each run one worker
 * thread, a pause gate and a stop event; Start, Pause, Resume and Stop change state under a lock
 * on the gate, and Run stores the end state and raises Finished unless the run was stopped. Work
 * calls Halt before each segment and Count after it, which feeds the speed figure and SpeedLimit's
 * shared per-direction throttle. DownloadTask fetches missing segments through Mailboxes and then
 * checks the MD5; UploadTask sends segments and writes the hashcode file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;

namespace ralrovan.XCore
{
    /// <summary>
    /// The values index the Texts arrays, so their order must match those arrays.
    /// </summary>
    public enum TaskState { WKolejce, Aktywne, Wstrzymane, Zatrzymane, Zakonczone, ZakonczoneZBledami, Blad }

    /// <summary>A download or an upload on its own thread: a pause gate, a stop flag, counters read by the window.</summary>
    public abstract class TransferTask
    {
        public string Name;
        public long Size;
        public Action<string> Log;
        public event Action<TransferTask> Finished;

        /// <summary>
        /// Stop sets it. Halt polls it, and the speed-limit wait in Count ends early on it.
        /// </summary>
        protected readonly ManualResetEvent Stopping = new ManualResetEvent(false);
        /// <summary>
        /// Open while the task runs; Pause resets it so Halt blocks. It is also the lock object for
        /// every state change.
        /// </summary>
        private readonly ManualResetEvent gate = new ManualResetEvent(true);
        /// <summary>
        /// Holds the bytes moved with their times. Entries older than 2 seconds are pruned, so the
        /// sum is a rolling window.
        /// </summary>
        private readonly Queue<KeyValuePair<DateTime, long>> samples = new Queue<KeyValuePair<DateTime, long>>();
        private Thread thread;
        /// <summary>
        /// The window's thread reads it while the worker and the control methods write it.
        /// </summary>
        private volatile TaskState state;
        /// <summary>
        /// Changed only through Interlocked, so reads from another thread are never torn.
        /// </summary>
        private long done;

        public long Done => Interlocked.Read(ref this.done);
        /// <summary>
        /// For example, 30 MB done of 120 MB gives 25. An empty file shows 100 only once the task
        /// has finished.
        /// </summary>
        public int Progress => this.Size <= 0 ? (this.state == TaskState.Zakonczone ? 100 : 0) : (int)Math.Min(100, this.Done * 100 / this.Size);
        public TaskState State => this.state;
        public string Status => this.Texts[(int)this.state];
        public bool Running => this.state == TaskState.Aktywne || this.state == TaskState.Wstrzymane;

        /// <summary>KB/s over the last 2 seconds.</summary>
        public double Speed
        {
            get
            {
                lock (this.samples)
                {
                    this.Prune();
                    // Divides the bytes in the window by 2 seconds and by 1024, so 4 MB in the
                    // window gives 2048 KB/s.
                    return this.samples.Sum(s => s.Value) / 2048.0;
                }
            }
        }

        /// <summary>Status texts in the order of TaskState.</summary>
        protected abstract string[] Texts { get; }
        protected abstract bool IsDownload { get; }

        /// <summary>The work of one run, on the task's thread; returns the end state.</summary>
        protected abstract TaskState Work();

        public void Start()
        {
            lock (this.gate)
            {
                // A second Start while the task is active or paused does nothing.
                if (this.Running) return;
                this.state = TaskState.Aktywne;
            }
            // Joining the previous run's thread keeps two runs from working at once. The
            // CurrentThread check skips the join when Start is called from a Finished handler,
            // which runs on that thread.
            if (this.thread != null && this.thread != Thread.CurrentThread) this.thread.Join();
            // Reset before the new thread starts, so an earlier Stop or Pause cannot halt the new
            // run at once.
            this.Stopping.Reset();
            this.gate.Set();
            this.thread = new Thread(this.Run) { IsBackground = true, Name = this.Name };
            this.thread.Start();
        }

        public void Pause()
        {
            lock (this.gate)
                if (this.Running)
                {
                    // Closing the gate takes effect at the next Halt, between segments; the
                    // segment in progress finishes first.
                    this.gate.Reset();
                    this.state = TaskState.Wstrzymane;
                }
        }

        public void Resume()
        {
            lock (this.gate)
                if (this.Running)
                {
                    this.state = TaskState.Aktywne;
                    this.gate.Set();
                    return;
                }
            // A task that is queued, stopped or finished gets a new run instead. The lock is
            // released before Start takes it again.
            this.Start();
        }

        public void Stop()
        {
            lock (this.gate)
            {
                if (!this.Running) return;
                this.Stopping.Set();
                // The gate is opened too, so a paused worker wakes in Halt and sees the stop.
                this.gate.Set();
            }
            // Waits for the worker to leave Work, but cannot join when Stop is called on the
            // worker's own thread.
            if (this.thread != Thread.CurrentThread) this.thread.Join();
            this.state = TaskState.Zatrzymane;
        }

        /// <summary>Holds while paused; true when the task is to stop.</summary>
        protected bool Halt()
        {
            // Blocks while paused. The zero timeout then reads the stop flag without waiting.
            this.gate.WaitOne();
            return this.Stopping.WaitOne(0);
        }

        /// <summary>Counts bytes moved since <paramref name="started"/> and holds the speed limit.</summary>
        protected void Count(long bytes, DateTime started)
        {
            Interlocked.Add(ref this.done, bytes);
            lock (this.samples)
            {
                this.samples.Enqueue(new KeyValuePair<DateTime, long>(DateTime.UtcNow, bytes));
                this.Prune();
            }
            // Throttling comes after counting, so the limit delays the next segment, and Stopping
            // cuts the wait short.
            SpeedLimit.Wait(this.IsDownload, bytes, started, this.Stopping);
        }

        protected void LogLine(string line) => this.Log?.Invoke(this.Name + ": " + line);

        private void Prune()
        {
            while (this.samples.Count > 0 && this.samples.Peek().Key < DateTime.UtcNow.AddSeconds(-2)) this.samples.Dequeue();
        }

        private void Run()
        {
            TaskState end;
            // An exception from Work is logged and ends the run as Blad instead of ending the
            // thread.
            try { end = this.Work(); }
            catch (Exception ex)
            {
                this.LogLine(ex.Message);
                end = TaskState.Blad;
            }
            bool stopped;
            lock (this.gate)
            {
                // Checked under the gate lock, so it agrees with Stop: a stopped run ends
                // Zatrzymane whatever Work returned, and raises no Finished.
                stopped = this.Stopping.WaitOne(0);
                this.state = stopped ? TaskState.Zatrzymane : end;
            }
            if (!stopped) this.Finished?.Invoke(this);
        }

        /// <summary>
        /// Every segment is SegmentSize long except the last. For example, Rozmiar 10 MB with 4 MB
        /// segments gives 4, 4 and 2 MB.
        /// </summary>
        internal static long SegmentLength(Hashcode h, int segment) => Math.Min(h.SegmentSize, h.Rozmiar - (segment - 1) * h.SegmentSize);

        internal static string Md5(Stream stream)
        {
            // Hashes from the stream's current position to its end, so callers rewind first.
            using (var md5 = MD5.Create()) return Crypto.Hex(md5.ComputeHash(stream));
        }
    }

    /// <summary>Speed limits of each direction (KB/s, 0 = none): every task waits until the bytes moved fit the limit.</summary>
    public static class SpeedLimit
    {
        /// <summary>
        /// 0 or less means no limit. Wait rereads it on every step, so a change applies in the
        /// middle of a wait.
        /// </summary>
        public static int DownloadKBs;
        public static int UploadKBs;
        /// <summary>
        /// Per direction (0 for download, 1 for upload), the time by which the bytes booked so far
        /// may finish. All tasks share it, so the limit applies to their sum.
        /// </summary>
        private static readonly DateTime[] Next = new DateTime[2];
        /// <summary>
        /// The limit the current booking in Next was made under, per direction.
        /// </summary>
        private static readonly int[] Counted = new int[2];

        /// <summary>Waits in short steps, so that a limit changed meanwhile reaches the wait: none → it ends, a new value → counted again under it.</summary>
        internal static void Wait(bool download, long bytes, DateTime started, WaitHandle stop)
        {
            // counted starts at 0, which forces a booking on the first pass.
            int i = download ? 0 : 1, counted = 0;
            DateTime end = started;
            while (true)
            {
                int limit = download ? DownloadKBs : UploadKBs;
                if (limit <= 0) return;
                if (limit != counted)
                    lock (Next)
                    {
                        // What was counted under another value does not carry over.
                        if (Next[i] < started || Counted[i] != limit) Next[i] = started;
                        Counted[i] = counted = limit;
                        // Adds the time these bytes take at the limit: 512 KB at 256 KB/s adds
                        // 2000 ms.
                        end = Next[i] = Next[i].AddMilliseconds(bytes * 1000.0 / (limit * 1024.0));
                    }
                double wait = (end - DateTime.UtcNow).TotalMilliseconds;
                // Sleeps at most 100 ms per step and wakes at once on stop. The loop then rereads
                // the limit and books again if it changed.
                if (wait <= 0 || stop.WaitOne((int)Math.Ceiling(Math.Min(wait, 100)))) return;
            }
        }
    }

    public class DownloadTask : TransferTask
    {
        /// <summary>
        /// have[i] becomes true once segment i + 1 is written. It lasts between runs, so a retry
        /// fetches only the missing segments.
        /// </summary>
        private readonly bool[] have;
        /// <summary>
        /// Segments no mirror supplied in the current run. It is locked because BadSegments reads
        /// it from another thread.
        /// </summary>
        private readonly List<int> bad = new List<int>();
        private readonly HashSet<int> disabled = new HashSet<int>();
        /// <summary>
        /// The mirror tried first for each segment. It is volatile because SwitchMirror sets it
        /// from the window's thread while Work reads it.
        /// </summary>
        private volatile int current;

        public DownloadTask(Hashcode hashcode, string folder)
        {
            this.Hashcode = hashcode;
            this.Name = hashcode.Nazwa;
            this.Size = hashcode.Rozmiar;
            this.FilePath = Path.Combine(folder, Path.GetFileName(hashcode.Nazwa));
            this.have = new bool[hashcode.SegmentCount];
            this.Mirrors = hashcode.Mirrors;
            // FirstOrDefault gives 0 when the hashcode lists no mirrors.
            this.current = this.Mirrors.FirstOrDefault();
        }

        public Hashcode Hashcode { get; }
        public string FilePath { get; }
        public int SegmentCount => this.have.Length;
        public int SegmentsDone => this.have.Count(b => b);
        public bool Md5Ok { get; private set; }
        public List<int> Mirrors { get; }
        public int CurrentMirror => this.current;

        /// <summary>Segments that no enabled mirror had in the last run.</summary>
        public List<int> BadSegments
        {
            get { lock (this.bad) return this.bad.ToList(); }
        }

        protected override string[] Texts => new[] { "W kolejce", "Pobieranie", "Wstrzymane", "Zatrzymane", "Zakończone", "Zakończone z błędami", "Błąd" };
        protected override bool IsDownload => true;

        public bool IsMirrorEnabled(int mirror)
        {
            lock (this.disabled) return !this.disabled.Contains(mirror);
        }

        public void SwitchMirror(int mirror)
        {
            // Switching to a mirror also re-enables it, so Fetch's filter does not skip the chosen
            // mirror.
            this.EnableMirror(mirror);
            this.current = mirror;
        }

        public void DisableMirror(int mirror)
        {
            lock (this.disabled) this.disabled.Add(mirror);
        }

        public void EnableMirror(int mirror)
        {
            lock (this.disabled) this.disabled.Remove(mirror);
        }

        /// <summary>Bad segments are not done, so a new run fetches them (and checks the MD5 again).</summary>
        public void RetryBad() => this.Start();

        protected override TaskState Work()
        {
            // Each run starts with an empty bad list and an MD5 marked as not checked.
            lock (this.bad) this.bad.Clear();
            this.Md5Ok = false;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(this.FilePath)));
            // OpenOrCreate keeps segments written by an earlier run, and FileShare.Read lets
            // others read the file meanwhile.
            using (var file = new FileStream(this.FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read))
            {
                // Sizing the file up front lets each segment be written at its own offset.
                file.SetLength(this.Size);
                using (var boxes = new Mailboxes())
                    for (int s = 1; s <= this.have.Length; s++)
                    {
                        // Segments already written skip both the pause check and the fetch.
                        if (this.have[s - 1]) continue;
                        // Pause and stop act between segments, and have keeps what was done for
                        // the next Start.
                        if (this.Halt()) return TaskState.Zatrzymane;
                        DateTime started = DateTime.UtcNow;
                        byte[] data = this.Fetch(boxes, s);
                        if (data == null)
                        {
                            lock (this.bad) this.bad.Add(s);
                            this.LogLine("segmentu " + s + " nie ma w żadnej kopii");
                            continue;
                        }
                        // The offset comes from the segment number: segment 3 with 4 MB segments
                        // starts at 8 MB.
                        file.Position = (s - 1) * this.Hashcode.SegmentSize;
                        file.Write(data, 0, data.Length);
                        this.have[s - 1] = true;
                        this.Count(data.Length, started);
                    }
                // With any segment missing, the MD5 is not checked and Md5Ok stays false.
                if (this.bad.Count > 0) return TaskState.ZakonczoneZBledami;
                file.Flush();
                file.Position = 0;
                // Md5 reads the whole file from position 0, and the comparison ignores the case of
                // the hex digits.
                this.Md5Ok = string.Equals(Md5(file), this.Hashcode.Md5, StringComparison.OrdinalIgnoreCase);
            }
            if (!this.Md5Ok) this.LogLine("błędna suma MD5 pliku");
            return this.Md5Ok ? TaskState.Zakonczone : TaskState.ZakonczoneZBledami;
        }

        /// <summary>The segment from the current mirror, else from the next enabled ones; null when none has it.</summary>
        private byte[] Fetch(Mailboxes boxes, int s)
        {
            long length = SegmentLength(this.Hashcode, s);
            // IndexOf returns -1 when current is not in the list, and Max turns that into a start
            // at the first mirror.
            int at = Math.Max(0, this.Mirrors.IndexOf(this.current));
            // Tries the mirrors in rotation: with mirrors 0, 1, 2 and current 1, the order is 1,
            // 2, 0, leaving out disabled ones.
            foreach (int m in this.Mirrors.Skip(at).Concat(this.Mirrors.Take(at)).Where(this.IsMirrorEnabled))
                foreach (Source src in this.Hashcode.Sources.Where(x => x.Mirror == m && x.Segment == s))
                {
                    byte[] data = boxes.Fetch(src, this.LogLine);
                    // Length is the only check on a segment here. A wrong length counts as absent,
                    // and the next source is tried.
                    if (data != null && data.Length == length) return data;
                    this.LogLine("segmentu " + s + " brak w kopii " + m + " (" + src.Account.Address + ")");
                }
            return null;
        }
    }

    public class UploadOptions
    {
        public List<Account> Accounts = new List<Account>();
        public List<Scheme> Schemes = new List<Scheme>();
        /// <summary>Bytes.</summary>
        public long SegmentSize;
        /// <summary>
        /// Seconds waited before each segment; Stop ends the wait at once.
        /// </summary>
        public int WaitSeconds;
        /// <summary>Segments per account (&lt;= 0 → 1).</summary>
        public int ChangeEvery;
        public bool RandomOrder;
        /// <summary>HTTP upload, else SMTP.</summary>
        public bool Http;
        public string Uploader, Dla, Komentarz, EditPassword, DownloadPassword;
        public string InfoFolder;
    }

    public class UploadTask : TransferTask
    {
        private readonly UploadOptions options;
        /// <summary>
        /// Chosen on the first run and kept, so a run after a stop continues with the same
        /// accounts. It is reset to null when empty so the next run chooses again.
        /// </summary>
        private List<Account> accounts;
        private Account account;
        /// <summary>
        /// The hashcode being built. It keeps its sources across runs, so a later run sends only
        /// the segments that have none.
        /// </summary>
        private Hashcode building;

        public UploadTask(string filePath, UploadOptions options)
        {
            this.FilePath = filePath;
            this.options = options;
            this.Name = Path.GetFileName(filePath);
            this.Size = new FileInfo(filePath).Length;
        }

        public string FilePath { get; }
        /// <summary>Set when the task ends Zakonczone.</summary>
        public Hashcode Hashcode { get; private set; }
        public string HashcodeFile => Path.Combine(this.options.InfoFolder ?? "", this.Name + ".hashcode");
        /// <summary>
        /// ZakonczoneZBledami and Blad share one text for uploads.
        /// </summary>
        protected override string[] Texts => new[] { "W kolejce", "Wysyłanie", "Wstrzymane", "Zatrzymane", "Wysłane", "Błąd", "Błąd" };
        protected override bool IsDownload => false;

        /// <summary>Segment <paramref name="segment"/> of file <paramref name="name"/>, under a new subject, into the account's own
        /// mailbox by HTTP upload or by SMTP; returns its source in mirror <paramref name="mirror"/>.</summary>
        internal static Source Send(Account acc, int mirror, int segment, string name, byte[] data, bool http)
        {
            // The subject from Hashcode.NewSubject is what POP3 TOP later finds. The source keeps
            // the account's login, password and host so downloads can reach that mailbox.
            var src = new Source { Mirror = mirror, Segment = segment, Login = acc.Login, Haslo = acc.Haslo, Host = acc.Host, Temat = Hashcode.NewSubject(segment) };
            // The attachment name carries a three-digit segment number, so segment 7 of a.zip is
            // a.zip.007.
            string fileName = name + "." + segment.ToString("000");
            // Sends by HTTP upload or by SMTP from the account to itself; either way the message
            // lands in acc's own mailbox.
            if (http) Mail.UploadHttp(acc, src.Temat, fileName, data);
            else Mail.SendSmtp(acc, acc, src.Temat, fileName, data);
            return src;
        }

        protected override TaskState Work()
        {
            // Scheme accounts are picked only once per task, since PickAccounts may register
            // accounts or delete them from the base.
            if (this.accounts == null)
            {
                Scheme scheme = Scheme.Choose(this.options.Schemes, this.Name, this.Size);
                if (scheme != null) this.LogLine("schemat " + scheme.Name);
                // Without a matching scheme, the plain account list is copied.
                this.accounts = scheme != null ? scheme.PickAccounts(this.LogLine) : this.options.Accounts.ToList();
            }
            if (this.accounts.Count == 0)
            {
                this.accounts = null;
                this.LogLine("brak kont do wysyłania");
                return TaskState.Blad;
            }
            // A ChangeEvery of 0 or less counts as 1.
            int every = Math.Max(1, this.options.ChangeEvery);
            using (var file = new FileStream(this.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The whole-file MD5 is computed once, on the first run. It leaves the stream at
                // the end, and the seek before each segment moves it back.
                Hashcode h = this.building ?? (this.building = new Hashcode
                {
                    Nazwa = this.Name, Rozmiar = this.Size, SegmentSize = this.options.SegmentSize, Md5 = Md5(file),
                    Uploader = this.options.Uploader ?? "", Dla = this.options.Dla ?? "", Komentarz = this.options.Komentarz ?? ""
                });
                for (int s = 1; s <= h.SegmentCount; s++)
                {
                    // Segments already sent in an earlier run are skipped.
                    if (h.Sources.Any(x => x.Segment == s)) continue;
                    // After the pause gate, waits WaitSeconds before each segment; WaitOne returns
                    // true only if Stop is set during that wait.
                    if (this.Halt() || this.Stopping.WaitOne(this.options.WaitSeconds * 1000)) return TaskState.Zatrzymane;
                    // Changes account every 'every' segments. With every 2 and 3 accounts,
                    // segments 1–2 use the first, 3–4 the second, 5–6 the third and 7–8 the first
                    // again. RandomOrder draws one at random instead.
                    if (this.account == null || (s - 1) % every == 0)
                        this.account = this.accounts[this.options.RandomOrder ? Rnd.Next(this.accounts.Count) : (s - 1) / every % this.accounts.Count];
                    var data = new byte[SegmentLength(h, s)];
                    file.Position = (s - 1) * h.SegmentSize;
                    // Read can return fewer bytes than asked, so it loops until the buffer is
                    // full.
                    for (int r = 0; r < data.Length;) r += file.Read(data, r, data.Length - r);
                    DateTime started = DateTime.UtcNow;
                    h.Sources.Add(Send(this.account, 0, s, this.Name, data, this.options.Http));
                    this.Count(data.Length, started);
                }
                h.SetEditPassword(this.options.EditPassword);
                h.Haslo = this.options.DownloadPassword ?? "";
                Directory.CreateDirectory(Path.GetFullPath(this.options.InfoFolder));
                // Written only once every segment has a source, so a run stopped earlier leaves no
                // hashcode file.
                File.WriteAllText(this.HashcodeFile, h.ToText());
                this.Hashcode = h;
            }
            this.LogLine("hashcode zapisany w " + this.HashcodeFile);
            return TaskState.Zakonczone;
        }
    }

    /// <summary>POP3 sessions of one run, one per account, with the subjects of their messages (read by TOP).</summary>
    internal class Mailboxes : IDisposable
    {
        /// <summary>
        /// Sessions by key. Each stays open for the whole run, so Fetch can send RETR on the
        /// session Find opened.
        /// </summary>
        private readonly Dictionary<string, Pop3Client> pops = new Dictionary<string, Pop3Client>();
        /// <summary>
        /// Per mailbox, a map from subject to message number, filled once by reading every
        /// message's headers.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, int>> subjects = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>Number of the source's message in its mailbox, 0 when it is not there or the mailbox fails (logged).</summary>
        public int Find(Source src, Action<string> log)
        {
            string key = Key(src);
            // Only the first call for a key connects and reads the mailbox. Later calls use the
            // cached map, so messages that arrive afterwards are not seen.
            if (!this.subjects.TryGetValue(key, out var map))
            {
                // The map is stored before connecting, so a failing mailbox is tried once per run
                // and then reports every source as missing.
                this.subjects[key] = map = new Dictionary<string, int>();
                try
                {
                    var pop = this.pops[key] = new Pop3Client(Servers.Current.Host(src.Host));
                    pop.Login(src.Account);
                    for (int n = 1, count = pop.List().Count; n <= count; n++)
                    {
                        string temat = Pop3Client.Header(pop.Top(n, 0), "Subject");
                        // When subjects repeat, the lowest message number is kept.
                        if (temat != null && !map.ContainsKey(temat)) map[temat] = n;
                    }
                }
                catch (Exception ex)
                {
                    // A failure partway through drops the subjects read so far.
                    map.Clear();
                    log?.Invoke(src.Account.Address + ": " + ex.Message);
                }
            }
            return map.TryGetValue(src.Temat, out int number) ? number : 0;
        }

        /// <summary>The source's attachment, null when missing or failing (logged).</summary>
        public byte[] Fetch(Source src, Action<string> log)
        {
            int n = this.Find(src, log);
            if (n == 0) return null;
            // When n is above 0, the session for this key exists, because a map only gains entries
            // after its session has been stored.
            try { return Pop3Client.Attachment(this.pops[Key(src)].Retr(n)); }
            catch (Exception ex)
            {
                log?.Invoke(src.Account.Address + ": " + ex.Message);
                return null;
            }
        }

        public void Dispose()
        {
            // Only closes the sockets; no QUIT is sent.
            foreach (Pop3Client pop in this.pops.Values) pop.Dispose();
        }

        /// <summary>One session per address and password.</summary>
        private static string Key(Source src) => src.Account.Address + "\n" + src.Haslo;
    }
}
