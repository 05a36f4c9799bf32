using System;
using System.Windows.Forms;

namespace ralrovan
{
    public partial class MainForm
    {
        private void DeleteUploadedButton_Click(object sender, System.EventArgs e)
        {
        }

        private void ForwardUploadedToolStripButton_Click(object sender, System.EventArgs e)
        {
        }

        private void HashcodeEditorUploadedToolStripButton_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadAccs_CellGotFocus(object sender, XPTable.Events.CellFocusEventArgs e)
        {
        }

        private void SettingsUploadAccs_CellKeyUp(object sender, XPTable.Events.CellKeyEventArgs e)
        {
        }

        private void SettingsUploadSchemeAccountsListAdd_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeAccountsListDel_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeApplyToExtensions_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeApplyToName_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeApplyToSize_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpAccountsListAdd_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpAccountsListDel_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpAdd_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpApplyToExtensions_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpApplyToName_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpApplyToSize_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpDel_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpRandomFromDatabase_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpSave_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeHelpSetAsDefault_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeRandomFromDatabase_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemeSetAsDefault_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemesAdd_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemesDel_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemesList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemesSave_Click(object sender, System.EventArgs e)
        {
        }

        private void Upload_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }

        private void Upload_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }

        private void addacc_Click(object sender, System.EventArgs e)
        {
        }

        private void checkSegments_Click(object sender, System.EventArgs e)
        {
        }

        private void delacc_Click(object sender, System.EventArgs e)
        {
        }

        private void hashlinksTSButton_Click(object sender, System.EventArgs e)
        {
        }

        private void loadclipboard_Click(object sender, System.EventArgs e)
        {
        }

        private void loadfile_Click(object sender, System.EventArgs e)
        {
        }

        private void modifyacc_Click(object sender, System.EventArgs e)
        {
        }

        private void pickfromdatabase_Click(object sender, System.EventArgs e)
        {
        }

        private void showHashcodeTSButton_Click(object sender, System.EventArgs e)
        {
        }

        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
        }
    }
}
