/*
 * Checks how Hashcode text round-trips. Sample builds a three-source hashcode and ToText writes it
 * out. Read finds the block inside surrounding text and opens it with a password from the list or,
 * failing that, from the callback. An edit password stays separate and is checked on the object
 * Read returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ralrovan.XCore;
using Xunit;

namespace ralrovan.Tests
{
    public class HashcodeTests
    {
        [Fact]
        public void DownloadPasswordOpensSourcesOnlyWithRightPassword()
        {
            string text = "przed " + Sample("klucz").ToText() + " po";
            var asked = new List<string>();
            // The list holds the right key, so Read never reaches the callback and asked stays
            // empty.
            Hashcode h = Hashcode.Read(text, new[] { "zle", "klucz" }, () => { asked.Add("?"); return null; });
            Assert.Equal("klucz", h.Haslo);
            Assert.Empty(asked);
            // Sources are compared through their text form with those of an unencrypted sample.
            Assert.Equal(Sample("").Sources.Select(s => s.ToString()), h.Sources.Select(s => s.ToString()));
            Assert.Equal("klucz", Hashcode.Read(text, new string[0], () => "klucz").Haslo);
            // Neither the list nor the callback gives the key, so Read throws instead of returning
            // sources.
            Assert.Throws<UnauthorizedAccessException>(() => Hashcode.Read(text, new[] { "zle" }, () => "inne"));
            // Text with no hashcode block gives null, even when the list and callback are both
            // null.
            Assert.Null(Hashcode.Read("bez bloku", null, null));
            Hashcode srednik = Sample("klucz");
            // A semicolon inside a source password must survive writing and reading back
            // unchanged.
            srednik.Sources[0].Haslo = "ab;cd";
            Assert.Equal("ab;cd", Hashcode.Read(srednik.ToText(), new[] { "klucz" }, null).Sources[0].Haslo);
        }

        [Fact]
        public void EditPasswordIsCheckedAfterReading()
        {
            Hashcode plain = Sample("");
            plain.SetEditPassword("edytuj");
            Hashcode h = Hashcode.Read(plain.ToText(), null, null);
            Assert.Equal(new[] { "film.avi", "linia 1\r\nlinia 2" }, new[] { h.Nazwa, h.Komentarz });
            Assert.Equal(3, h.SegmentCount);
            Assert.True(h.CheckEditPassword("edytuj"));
            Assert.False(h.CheckEditPassword("zle"));
            // A hashcode that has no edit password set accepts any password.
            Assert.True(Sample("").CheckEditPassword("cokolwiek"));
        }

        internal static Hashcode Sample(string haslo)
        {
            // 2500 bytes in 1000-byte segments need three segments (1000, 1000, 500), which
            // matches the three sources added below and the SegmentCount of 3 checked above.
            var h = new Hashcode { Nazwa = "film.avi", Rozmiar = 2500, SegmentSize = 1000, Komentarz = "linia 1\r\nlinia 2", Haslo = haslo };
            for (int i = 1; i <= 3; i++)
                h.Sources.Add(new Source { Mirror = 0, Segment = i, Login = "jan", Haslo = "tajne", Host = "localhost", Temat = "abcdefgh." + i.ToString("000") });
            return h;
        }
    }
}
