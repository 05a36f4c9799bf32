using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ralrovan
{
    public partial class MainForm
    {
        /// <summary>The settings kept in ustawienia.ini besides the controls' own values.</summary>
        private Dictionary<string, string> ustawienia = new Dictionary<string, string>();

        private void SaveSettings()
        {
        }

        /// <summary>Start arguments, and those a later start hands over: a .hashcode file or a hashcode: link.</summary>
        private void TakeArguments(string[] args)
        {
        }

        private void Main_Load(object sender, System.EventArgs e)
        {
            this.MakeColumns();
            this.trayIcon.Visible = true;
            this.button2_Click(this, EventArgs.Empty);
        }

        private void Main_Shown(object sender, System.EventArgs e)
        {
        }

        private void Main_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void ReklamyPopupTimer_Tick(object sender, System.EventArgs e)
        {
        }

        private void button2_Click_1(object sender, System.EventArgs e)
        {
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
        }

        private void button15_Click(object sender, System.EventArgs e)
        {
        }

        private void button16_Click(object sender, System.EventArgs e)
        {
        }

        private void SettingsDownloadSpeedLimit_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSpeedLimit_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsDownloadFinishedAction_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadFinishedAction_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SettingsSearchHashcode_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void DefaultLang_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
    }
}
