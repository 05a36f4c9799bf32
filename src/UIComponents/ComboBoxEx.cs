using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>Owner-drawn combo box whose selection can be read and set by the item's text.</summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>Text of the selected item ("" with none); setting it selects the item with that text, or nothing.</summary>
        public string SelectedItemText
        {
            get { return this.SelectedIndex < 0 ? "" : this.GetItemText(this.SelectedItem); }
            set
            {
                int index = -1;
                for (int i = 0; i < this.Items.Count && index < 0; i++)
                    if (this.GetItemText(this.Items[i]) == value)
                        index = i;
                this.SelectedIndex = index;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.Items.Count)
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
