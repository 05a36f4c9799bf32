using System;
using System.Windows.Forms;

namespace ralrovan
{
    public partial class MainForm
    {
        private void button2_Click(object sender, System.EventArgs e)
        {
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
        }

        private void doneButton_Click(object sender, System.EventArgs e)
        {
        }

        private void uploadButton_Click(object sender, System.EventArgs e)
        {
        }

        private void uploadQueueButton_Click(object sender, System.EventArgs e)
        {
        }

        private void uploadedButton_Click(object sender, System.EventArgs e)
        {
        }

        private void wyszukiwarkaButton_Click(object sender, System.EventArgs e)
        {
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void button1_Click_1(object sender, System.EventArgs e)
        {
        }

        private void button10_Click(object sender, System.EventArgs e)
        {
        }

        private void button7_Click(object sender, System.EventArgs e)
        {
        }

        private void button20_Click(object sender, System.EventArgs e)
        {
        }

        private void UpdateSizeTimer_Tick(object sender, System.EventArgs e)
        {
        }

        private void Main_Resize(object sender, System.EventArgs e)
        {
        }

        private void splitContainer1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
        }

        private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void przywrocToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void zakonczToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void infoTS_Opened(object sender, System.EventArgs e)
        {
        }

        private void infoTS_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
        }

        private void logButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void logButton_MouseLeave(object sender, System.EventArgs e)
        {
        }

        private void SettingsUploadSchemesAdd_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void SettingsUploadSchemesAdd_MouseLeave(object sender, System.EventArgs e)
        {
        }

        private void button2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void button2_MouseLeave(object sender, System.EventArgs e)
        {
        }

        private void Lista_HeaderDoubleClick(object sender, XPTable.Events.HeaderMouseEventArgs e)
        {
        }

        private void Lista_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void saveLog_Click(object sender, System.EventArgs e)
        {
        }

        private void clearLog_Click(object sender, System.EventArgs e)
        {
        }

        private void LogBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
        }

        private void button18_Click(object sender, System.EventArgs e)
        {
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
        }
    }
}
