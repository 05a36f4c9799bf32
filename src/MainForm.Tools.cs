using System;
using System.Windows.Forms;

namespace ralrovan
{
    public partial class MainForm
    {
        private void button19_Click(object sender, System.EventArgs e)
        {
        }

        private void button17_Click(object sender, System.EventArgs e)
        {
        }

        private void accbasebutton_Click(object sender, System.EventArgs e)
        {
        }

        private void button9_Click(object sender, System.EventArgs e)
        {
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
        }

        private void button4_Click_1(object sender, System.EventArgs e)
        {
        }
    }
}
