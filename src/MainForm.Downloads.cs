using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralrovan.XCore;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>
        /// Reads the hashcode in a text: without a password, then the download password list, then the
        /// password asked for. No hashcode or a wrong password gives a message and null.
        /// </summary>
        internal Hashcode ReadHashcode(string tekst)
        {
            try
            {
                Hashcode hashcode = Hashcode.Read(tekst ?? "", this.SettingsDownloadPasswordsList.Items.Cast<object>().Select(o => o.ToString()).ToList(),
                    () => this.AskText("Hasło pobierania", "Hashcode jest chroniony hasłem. Podaj hasło pobierania:", "", false));
                if (hashcode == null)
                {
                    this.Komunikat("Nieprawidłowy hashcode", MessageBoxButtons.OK);
                }
                return hashcode;
            }
            catch (Exception ex) when (ex is InvalidDataException || ex is UnauthorizedAccessException)
            {
                this.Komunikat(ex.Message, MessageBoxButtons.OK);
                return null;
            }
        }

        private void Lista_CellDoubleClick(object sender, XPTable.Events.CellMouseEventArgs e)
        {
        }

        private void Lista_CellKeyUp(object sender, XPTable.Events.CellKeyEventArgs e)
        {
        }

        private void Lista_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void Lista_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
        }

        private void Queue_CellKeyUp(object sender, XPTable.Events.CellKeyEventArgs e)
        {
        }

        private void Queue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void UpdateSpeedTimer_Tick(object sender, System.EventArgs e)
        {
        }

        private void checkSegmentsItemContextMenuStrip_Click(object sender, System.EventArgs e)
        {
        }

        private void del_Click(object sender, System.EventArgs e)
        {
        }

        private void dl_Click(object sender, System.EventArgs e)
        {
        }

        private void dodaj_Click(object sender, System.EventArgs e)
        {
        }

        private void kolejkaOpenDLFolder_Click(object sender, System.EventArgs e)
        {
        }

        private void kolejkaSprawdzSegmenty_Click(object sender, System.EventArgs e)
        {
        }

        private void kolejkaWlasciwosci_Click(object sender, System.EventArgs e)
        {
        }

        private void movedown_Click(object sender, System.EventArgs e)
        {
        }

        private void movefirst_Click(object sender, System.EventArgs e)
        {
        }

        private void movelast_Click(object sender, System.EventArgs e)
        {
        }

        private void moveup_Click(object sender, System.EventArgs e)
        {
        }

        private void naKoniecToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void naPoczatekToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void openDLFolderTSButton_Click(object sender, System.EventArgs e)
        {
        }

        private void otworzFolderPobieraniaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void removeDownloaded_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripSplitButton2_ButtonClick(object sender, System.EventArgs e)
        {
        }

        private void toolStripSplitButton3_ButtonClick(object sender, System.EventArgs e)
        {
        }

        private void toolStripSplitButton4_ButtonClick(object sender, System.EventArgs e)
        {
        }

        private void tryDownloadBadSegments_Click(object sender, System.EventArgs e)
        {
        }

        private void uruchomPlikTSButton_Click(object sender, System.EventArgs e)
        {
        }

        private void usunButton_ButtonClick(object sender, System.EventArgs e)
        {
        }

        private void usunWszystkieZakonczoneZListyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void usunZadaniezListy_Click(object sender, System.EventArgs e)
        {
        }

        private void wlasciwosciToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }
    }
}
