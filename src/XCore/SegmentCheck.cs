/*
 * Runs two operations over a hashcode's sources, each using one Mailboxes session cache per call.
 * SegmentCheck asks, in mirror and segment order, whether each source's message is still present
 * by subject; it reports one line per source and a total. Forwarder copies every segment it can
 * still fetch from some mirror into accounts picked by a helper scheme, adding them as a new
 * mirror to a copy of the hashcode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ralrovan.XCore
{
    /// <summary>Whether the mailbox of every source of a hashcode holds its message (POP3 TOP).</summary>
    public static class SegmentCheck
    {
        public static List<string> Check(Hashcode hashcode, out int working, out int total)
        {
            var lines = new List<string>();
            working = 0;
            using (var boxes = new Mailboxes())
                foreach (Source s in hashcode.Sources.OrderBy(x => x.Mirror).ThenBy(x => x.Segment))
                {
                    // Presence is judged by subject alone from TOP headers, and no attachment is
                    // downloaded. A mailbox that fails to log in counts all its sources as
                    // missing.
                    bool ok = boxes.Find(s, null) > 0;
                    if (ok) working++;
                    lines.Add("mirror " + s.Mirror + ", segment " + s.Segment + ", " + s.Account.Address + ": " + (ok ? "sprawny" : "brak"));
                }
            // total counts every source across all mirrors, so 3 segments in 2 mirrors give 6.
            total = hashcode.Sources.Count;
            lines.Add("sprawne " + working + " z " + total);
            return lines;
        }
    }

    /// <summary>The segment forwarder: copies a hashcode's segments into helper mailboxes as a new mirror.</summary>
    public static class Forwarder
    {
        public static Hashcode Forward(Hashcode hashcode, List<Scheme> helpSchemes, bool http, Action<string> log)
        {
            Scheme scheme = Scheme.Choose(helpSchemes, hashcode.Nazwa, hashcode.Rozmiar)
                ?? throw new InvalidOperationException("Brak schematu skrzynek pomocniczych dla " + hashcode.Nazwa);
            List<Account> accounts = scheme.PickAccounts(log);
            if (accounts.Count == 0) throw new InvalidOperationException("Schemat " + scheme.Name + " nie ma kont");
            // The copy is read from the hashcode's own text with its download password, and new
            // sources are added to the copy.
            Hashcode copy = Hashcode.Read(hashcode.ToText(), new[] { hashcode.Haslo }, null);
            // The new mirror number is one above the highest present; with no sources,
            // DefaultIfEmpty(-1) makes it 0.
            int mirror = hashcode.Sources.Select(s => s.Mirror).DefaultIfEmpty(-1).Max() + 1;
            using (var boxes = new Mailboxes())
                for (int seg = 1; seg <= hashcode.SegmentCount; seg++)
                {
                    long length = TransferTask.SegmentLength(hashcode, seg);
                    // Mirrors are tried in ascending order, and lazily: FirstOrDefault stops at
                    // the first fetch with the expected length, so later mailboxes are not
                    // retrieved.
                    byte[] data = hashcode.Sources.Where(s => s.Segment == seg).OrderBy(s => s.Mirror)
                        .Select(s => boxes.Fetch(s, log)).FirstOrDefault(d => d != null && d.Length == length);
                    if (data == null)
                    {
                        log?.Invoke("Segment " + seg + ": brak sprawnego źródła, pominięty");
                        continue;
                    }
                    // Segments go to the accounts round-robin. With 3 accounts, segments 1, 4, 7
                    // go to the first and 2, 5, 8 to the second.
                    Account acc = accounts[(seg - 1) % accounts.Count];
                    copy.Sources.Add(UploadTask.Send(acc, mirror, seg, hashcode.Nazwa, data, http));
                    log?.Invoke("Segment " + seg + " → " + acc.Address);
                }
            // Equal counts mean no segment was sent. A partial forward still returns the copy with
            // the segments that did go.
            if (copy.Sources.Count == hashcode.Sources.Count) throw new InvalidOperationException("Żaden segment nie ma sprawnego źródła");
            return copy;
        }
    }
}
