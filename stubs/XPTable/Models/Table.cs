// Stand-in for the XPTable table control library: the table control. It paints a header and the rows of
// its models, scrolls vertically, selects rows by mouse and arrow keys and raises the cell events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Events;

namespace XPTable.Models
{
    public class Table : Control, ISupportInitialize
    {
        private readonly VScrollBar vScroll = new VScrollBar();
        private ColumnModel columnModel;
        private TableModel tableModel;
        private Row anchor;
        private bool initializing;

        public Table()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            this.BackColor = SystemColors.Window;
            this.HeaderFont = this.Font;
            this.SelectionBackColor = SystemColors.Highlight;
            this.vScroll.Dock = DockStyle.Right;
            this.vScroll.Visible = false;
            this.vScroll.ValueChanged += (sender, e) => this.Invalidate();
            this.Controls.Add(this.vScroll);
        }

        public event CellKeyEventHandler CellKeyDown;
        public event CellKeyEventHandler CellKeyUp;
        public event CellMouseEventHandler CellDoubleClick;
        public event HeaderMouseEventHandler HeaderDoubleClick;
        public event SelectionEventHandler SelectionChanged;
        public event CellFocusEventHandler CellGotFocus;

        public ColumnModel ColumnModel
        {
            get { return this.columnModel; }
            set
            {
                if (this.columnModel != null)
                    this.columnModel.Changed -= this.OnModelChanged;
                this.columnModel = value;
                if (value != null)
                    value.Changed += this.OnModelChanged;
                this.OnModelChanged(this, EventArgs.Empty);
            }
        }

        public TableModel TableModel
        {
            get { return this.tableModel; }
            set
            {
                if (this.tableModel != null)
                {
                    this.tableModel.Changed -= this.OnModelChanged;
                    this.tableModel.SelectionChanged -= this.OnModelSelectionChanged;
                }
                this.tableModel = value;
                this.anchor = null;
                this.vScroll.Value = 0;
                if (value != null)
                {
                    value.Changed += this.OnModelChanged;
                    value.SelectionChanged += this.OnModelSelectionChanged;
                }
                this.OnModelChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only stored here, and this stub has no data binding at all, unlike XPTable, whose
        /// DataSource and DataMember fill the table from bound data.
        /// </summary>
        public string DataMember { get; set; }

        public object DataSourceColumnBinder { get; set; }

        public Font HeaderFont { get; set; }

        public Color SelectionBackColor { get; set; }

        /// <summary>Draws a focus rectangle around the focused row.</summary>
        public bool ShowSelectionRectangle { get; set; }

        public Row[] SelectedItems
        {
            get { return this.tableModel == null ? new Row[0] : this.tableModel.Selections.SelectedItems; }
        }

        public int[] SelectedIndicies
        {
            get { return this.tableModel == null ? new int[0] : this.tableModel.Selections.SelectedIndicies; }
        }

        private int HeaderHeight
        {
            get { return this.columnModel == null ? 0 : this.columnModel.HeaderHeight; }
        }

        private int RowHeight
        {
            get { return this.tableModel == null ? 15 : this.tableModel.RowHeight; }
        }

        private int RowCount
        {
            get { return this.tableModel == null ? 0 : this.tableModel.Rows.Count; }
        }

        private int VisibleRows
        {
            get { return Math.Max((this.ClientSize.Height - this.HeaderHeight) / this.RowHeight, 1); }
        }

        /// <summary>The last row that can be scrolled to the top.</summary>
        private int MaxTop
        {
            get { return Math.Max(this.RowCount - this.VisibleRows, 0); }
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.OnModelChanged(this, EventArgs.Empty);
        }

        private void OnModelChanged(object sender, EventArgs e)
        {
            if (this.initializing)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(this.OnModelChanged), sender, e);
                return;
            }
            this.UpdateScroll();
            this.Invalidate();
        }

        private void OnModelSelectionChanged(object sender, SelectionEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SelectionEventHandler(this.OnModelSelectionChanged), sender, e);
                return;
            }
            this.Invalidate();
            this.SelectionChanged?.Invoke(this, e);
        }

        private void UpdateScroll()
        {
            int top = this.MaxTop;
            this.vScroll.Visible = top > 0;
            this.vScroll.Maximum = Math.Max(this.RowCount - 1, 0);
            this.vScroll.LargeChange = this.VisibleRows;
            this.vScroll.Value = Math.Min(this.vScroll.Value, top);
        }

        private void ScrollTo(int row)
        {
            if (row < this.vScroll.Value)
                this.vScroll.Value = row;
            else if (row >= this.vScroll.Value + this.VisibleRows)
                this.vScroll.Value = Math.Min(row - this.VisibleRows + 1, this.vScroll.Maximum);
        }

        private int RowAt(int y)
        {
            int row = this.vScroll.Value + (y - this.HeaderHeight) / this.RowHeight;
            return y < this.HeaderHeight || row >= this.RowCount ? -1 : row;
        }

        private int ColumnAt(int x)
        {
            for (int i = 0, left = 0; this.columnModel != null && i < this.columnModel.Columns.Count; i++)
            {
                Column column = this.columnModel.Columns[i];
                if (column.Visible && x >= left && x < (left += column.Width))
                    return i;
            }
            return -1;
        }

        private Cell CellAt(int row, int column)
        {
            Row r = row >= 0 && row < this.RowCount ? this.tableModel.Rows[row] : null;
            return r != null && column >= 0 && column < r.Cells.Count ? r.Cells[column] : null;
        }

        /// <summary>Raises CellGotFocus when the focused cell is not the one before.</summary>
        private void CheckFocus(Row before, int beforeColumn)
        {
            Selection selection = this.tableModel.Selections;
            if (selection.FocusRow == null || (selection.FocusRow == before && selection.FocusColumn == beforeColumn))
                return;
            this.Invalidate();
            int row = selection.FocusRow.Index;
            this.CellGotFocus?.Invoke(this, new CellFocusEventArgs(this.CellAt(row, selection.FocusColumn), row, selection.FocusColumn));
        }

        private void RaiseCellKey(CellKeyEventHandler handler, KeyEventArgs e)
        {
            Row focus = this.tableModel?.Selections.FocusRow;
            if (handler == null || focus == null)
                return;
            int column = this.tableModel.Selections.FocusColumn;
            CellKeyEventArgs args = new CellKeyEventArgs(this.CellAt(focus.Index, column), focus.Index, column, e);
            handler(this, args);
            e.Handled |= args.Handled;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.UpdateScroll();
        }

        /// <summary>
        /// Only Up and Down count as navigation keys in this stub. XPTable also moves the focused
        /// cell with keys such as Left, Right, Home, End and the page keys.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            // A click on the header does nothing in this stub, unlike XPTable, which can sort by a
            // clicked column.
            if (this.tableModel == null || e.Clicks > 1 || e.Y < this.HeaderHeight)
                return;
            Selection selection = this.tableModel.Selections;
            Row before = selection.FocusRow;
            int beforeColumn = selection.FocusColumn;
            int row = this.RowAt(e.Y), column = Math.Max(this.ColumnAt(e.X), 0);
            if (row < 0)
            {
                if (Control.ModifierKeys == Keys.None)
                    selection.Clear();
                return;
            }
            bool range = (Control.ModifierKeys & Keys.Shift) != 0 && this.anchor != null && this.anchor.Index >= 0;
            if (e.Button == MouseButtons.Right && selection.IsSelected(this.tableModel.Rows[row]))
                selection.Set(row, row, column, false);
            else if (range)
                selection.Set(this.anchor.Index, row, column, true);
            else if ((Control.ModifierKeys & Keys.Control) != 0)
                selection.Toggle(row, column);
            else
                selection.SelectCell(row, column);
            if (!range)
                this.anchor = this.tableModel.Rows[row];
            this.CheckFocus(before, beforeColumn);
        }

        /// <summary>
        /// A double click here only raises the events and never starts editing, unlike XPTable,
        /// where a double click can open the editor of an editable cell.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int column = this.ColumnAt(e.X);
            if (e.Y < this.HeaderHeight)
            {
                if (column >= 0)
                    this.HeaderDoubleClick?.Invoke(this, new HeaderMouseEventArgs(this.columnModel.Columns[column], column, e));
                return;
            }
            int row = this.RowAt(e.Y);
            if (row >= 0)
                this.CellDoubleClick?.Invoke(this, new CellMouseEventArgs(this.CellAt(row, column), row, column, e));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            this.vScroll.Value = Math.Max(0, Math.Min(this.MaxTop, this.vScroll.Value - e.Delta / 40));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            this.RaiseCellKey(this.CellKeyDown, e);
            if (e.Handled || this.RowCount == 0 || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
                return;
            Selection selection = this.tableModel.Selections;
            Row before = selection.FocusRow;
            int column = selection.FocusColumn;
            int row = before == null ? 0 : before.Index + (e.KeyCode == Keys.Up ? -1 : 1);
            if (row < 0 || row >= this.RowCount)
                return;
            selection.SelectCell(row, column);
            this.anchor = this.tableModel.Rows[row];
            this.ScrollTo(row);
            this.CheckFocus(before, column);
            e.Handled = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            this.RaiseCellKey(this.CellKeyUp, e);
        }

        /// <summary>
        /// Columns are laid out from x = 0 and are never scrolled sideways, so columns past the
        /// right edge are cut off, unlike XPTable, which shows a horizontal scroll bar.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int width = this.ClientSize.Width - (this.vScroll.Visible ? this.vScroll.Width : 0);
            int headerHeight = this.HeaderHeight, rowHeight = this.RowHeight;
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (SolidBrush selectionBrush = new SolidBrush(this.SelectionBackColor))
            {
                if (this.columnModel != null)
                {
                    g.FillRectangle(SystemBrushes.Control, 0, 0, width, headerHeight);
                    int x = 0;
                    foreach (Column column in this.columnModel.Columns)
                    {
                        if (!column.Visible)
                            continue;
                        g.DrawString(column.Text, this.HeaderFont, SystemBrushes.ControlText, new RectangleF(x + 3, 0, Math.Max(column.Width - 6, 0), headerHeight), format);
                        x += column.Width;
                        g.DrawLine(SystemPens.ControlDark, x - 1, 2, x - 1, headerHeight - 3);
                    }
                    g.DrawLine(SystemPens.ControlDark, 0, headerHeight - 1, width, headerHeight - 1);
                }
                for (int i = this.vScroll.Value, y = headerHeight; i < this.RowCount && y < this.ClientSize.Height; i++, y += rowHeight)
                {
                    Row row = this.tableModel.Rows[i];
                    if (this.tableModel.Selections.IsSelected(row))
                        g.FillRectangle(selectionBrush, 0, y, width, rowHeight);
                    Color fore = row.ForeColor.IsEmpty ? this.ForeColor : row.ForeColor;
                    for (int c = 0, x = 0; this.columnModel != null && c < this.columnModel.Columns.Count; c++)
                    {
                        Column column = this.columnModel.Columns[c];
                        if (!column.Visible)
                            continue;
                        if (c < row.Cells.Count)
                            this.PaintCell(g, column, row.Cells[c], new Rectangle(x, y, column.Width, rowHeight), fore, format);
                        x += column.Width;
                    }
                    if (this.ShowSelectionRectangle && row == this.tableModel.Selections.FocusRow)
                        ControlPaint.DrawFocusRectangle(g, new Rectangle(0, y, width, rowHeight));
                }
            }
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            base.OnPaint(e);
        }

        private void PaintCell(Graphics g, Column column, Cell cell, Rectangle bounds, Color fore, StringFormat format)
        {
            using (SolidBrush brush = new SolidBrush(cell.ForeColor.IsEmpty ? fore : cell.ForeColor))
            {
                if (column is ProgressBarColumn)
                {
                    int percent = cell.Data is int ? Math.Max(0, Math.Min(100, (int)cell.Data)) : 0;
                    Rectangle bar = Rectangle.Inflate(bounds, -2, -2);
                    g.FillRectangle(Brushes.White, bar);
                    g.FillRectangle(Brushes.LightGreen, bar.X, bar.Y, bar.Width * percent / 100, bar.Height);
                    g.DrawRectangle(SystemPens.ControlDark, bar.X, bar.Y, bar.Width - 1, bar.Height - 1);
                    format.Alignment = StringAlignment.Center;
                    g.DrawString(percent + "%", this.Font, Brushes.Black, bar, format);
                    format.Alignment = StringAlignment.Near;
                }
                else
                    g.DrawString(cell.Text, this.Font, brush, new RectangleF(bounds.X + 3, bounds.Y, Math.Max(bounds.Width - 6, 0), bounds.Height), format);
            }
        }
    }
}
