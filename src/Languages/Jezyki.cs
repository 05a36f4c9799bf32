using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ralrovan.UIComponents;
using ralrovan.XCore;

namespace ralrovan.Languages
{
    /// <summary>
    /// Interface languages: Languages/&lt;name&gt;.txt next to the program, `name=text` lines for the window's
    /// controls and tool strip items (context menus too). "Polski" is the window's own texts.
    /// </summary>
    public static class Jezyki
    {
        public const string Polski = "Polski";

        public static string Folder
        {
            get { return Path.Combine(AppPaths.ProgramFolder, "Languages"); }
        }

        /// <summary>"Polski", then one name per file of the Languages folder.</summary>
        public static List<string> Lista()
        {
            List<string> lista = new List<string> { Polski };
            if (Directory.Exists(Folder))
            {
                lista.AddRange(Directory.GetFiles(Folder, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n));
            }
            return lista;
        }

        /// <summary>Name → text of every control and tool strip item of the window that shows a label (not a value).</summary>
        public static Dictionary<string, string> Teksty(Form okno)
        {
            return Elementy(okno).ToDictionary(p => p.Key, p => Tekst(p.Value));
        }

        /// <summary>Puts the texts onto the elements of those names; names the window lacks are skipped.</summary>
        public static void Zastosuj(Form okno, Dictionary<string, string> teksty)
        {
            foreach (KeyValuePair<string, object> p in Elementy(okno))
            {
                string tekst;
                if (!teksty.TryGetValue(p.Key, out tekst)) continue;
                if (p.Value is XPPanel panel)
                {
                    panel.Caption = tekst;
                    panel.Invalidate();
                }
                else if (p.Value is Control c) c.Text = tekst;
                else ((ToolStripItem)p.Value).Text = tekst;
            }
        }

        /// <summary>The texts of Languages/&lt;name&gt;.txt.</summary>
        public static Dictionary<string, string> Wczytaj(string nazwa)
        {
            return Czytaj(Path.Combine(Folder, nazwa + ".txt"));
        }

        /// <summary>A `key=value` file (UTF-8; "\n" and "\\" escaped in values); empty when there is none.</summary>
        public static Dictionary<string, string> Czytaj(string plik)
        {
            Dictionary<string, string> wynik = new Dictionary<string, string>();
            if (!File.Exists(plik)) return wynik;
            foreach (string linia in File.ReadAllLines(plik, Encoding.UTF8))
            {
                int i = linia.IndexOf('=');
                if (i > 0)
                {
                    wynik[linia.Substring(0, i).Trim()] = Regex.Replace(linia.Substring(i + 1), @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
                }
            }
            return wynik;
        }

        public static void Zapisz(string plik, IDictionary<string, string> wartosci)
        {
            File.WriteAllLines(plik, wartosci.Select(p => p.Key + "=" + p.Value.Replace("\\", "\\\\").Replace("\r", "").Replace("\n", "\\n")), new UTF8Encoding(false));
        }

        /// <summary>The label an element shows: an XPPanel's caption, else its Text.</summary>
        private static string Tekst(object e)
        {
            return e is XPPanel panel ? panel.Caption : e is Control c ? c.Text : ((ToolStripItem)e).Text;
        }

        /// <summary>Named elements with a label text (not a value, not blank; tool strips themselves show none): controls from the window down, every tool strip's items and their drop-downs,
        /// and the context menus the window keeps in its fields (they are not among its controls).</summary>
        private static Dictionary<string, object> Elementy(Form okno)
        {
            Dictionary<string, object> wynik = new Dictionary<string, object>();
            Stack<object> doZrobienia = new Stack<object>();
            doZrobienia.Push(okno);
            foreach (System.Reflection.FieldInfo pole in okno.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                if (typeof(ContextMenuStrip).IsAssignableFrom(pole.FieldType) && pole.GetValue(okno) != null) doZrobienia.Push(pole.GetValue(okno));
            }
            while (doZrobienia.Count > 0)
            {
                object e = doZrobienia.Pop();
                Control c = e as Control;
                string nazwa = c != null ? c.Name : ((ToolStripItem)e).Name;
                bool bezEtykiety = e is TextBoxBase || e is ListControl || e is UpDownBase || e is ToolStrip || e is ToolStripControlHost;
                if (!string.IsNullOrEmpty(nazwa) && !bezEtykiety && !string.IsNullOrWhiteSpace(Tekst(e))) wynik[nazwa] = e;
                if (c != null) foreach (Control d in c.Controls) doZrobienia.Push(d);
                if (e is ToolStrip pasek) foreach (ToolStripItem d in pasek.Items) doZrobienia.Push(d);
                if (e is ToolStripDropDownItem rozwijany) foreach (ToolStripItem d in rozwijany.DropDownItems) doZrobienia.Push(d);
            }
            return wynik;
        }
    }
}
