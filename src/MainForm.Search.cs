using System;
using System.Windows.Forms;

namespace ralrovan
{
    public partial class MainForm
    {
        private void SettingsSearchForum_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsSearchLogin_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsSearchHaslo_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void searchButton_Click(object sender, System.EventArgs e)
        {
        }

        private void query_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void SearchDownloadFile_Click(object sender, System.EventArgs e)
        {
        }

        private void SearchOpenPage_Click(object sender, System.EventArgs e)
        {
        }

        private void Search_CellKeyDown(object sender, XPTable.Events.CellKeyEventArgs e)
        {
        }
    }
}
