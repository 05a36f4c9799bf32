// Stand-in for the XPTable table control library: cells, rows, the selection and the table model.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using XPTable.Events;

namespace XPTable.Models
{
    public class Cell
    {
        private string text;
        private object data;
        private Color foreColor = Color.Empty;

        public Cell() : this(null, null)
        {
        }

        public Cell(string text) : this(text, null)
        {
        }

        public Cell(object data) : this(null, data)
        {
        }

        public Cell(string text, object data)
        {
            this.text = text;
            this.data = data;
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; this.Row?.OnChanged(); }
        }

        public object Data
        {
            get { return this.data; }
            set { this.data = value; this.Row?.OnChanged(); }
        }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set { this.foreColor = value; this.Row?.OnChanged(); }
        }

        public object Tag { get; set; }

        internal Row Row { get; set; }
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Row owner;

        internal CellCollection(Row owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Cell item)
        {
            item.Row = this.owner;
            base.InsertItem(index, item);
            this.owner.OnChanged();
        }

        protected override void SetItem(int index, Cell item)
        {
            this[index].Row = null;
            item.Row = this.owner;
            base.SetItem(index, item);
            this.owner.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Row = null;
            base.RemoveItem(index);
            this.owner.OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (Cell cell in this)
                cell.Row = null;
            base.ClearItems();
            this.owner.OnChanged();
        }
    }

    public class Row
    {
        private Color foreColor = Color.Empty;

        public Row()
        {
            this.Cells = new CellCollection(this);
        }

        public Row(string[] items) : this(items.Select(item => new Cell(item)).ToArray())
        {
        }

        public Row(Cell[] cells) : this()
        {
            foreach (Cell cell in cells)
                this.Cells.Add(cell);
        }

        public CellCollection Cells { get; }

        public object Tag { get; set; }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set { this.foreColor = value; this.OnChanged(); }
        }

        /// <summary>Position in its TableModel, -1 when in none.</summary>
        public int Index
        {
            get { return this.TableModel == null ? -1 : this.TableModel.Rows.IndexOf(this); }
        }

        internal TableModel TableModel { get; set; }

        internal void OnChanged()
        {
            this.TableModel?.OnChanged();
        }
    }

    public class RowCollection : Collection<Row>
    {
        private readonly TableModel owner;

        internal RowCollection(TableModel owner)
        {
            this.owner = owner;
        }

        public void AddRange(Row[] rows)
        {
            foreach (Row row in rows)
                this.Add(row);
        }

        protected override void InsertItem(int index, Row item)
        {
            item.TableModel = this.owner;
            base.InsertItem(index, item);
            this.owner.OnChanged();
        }

        protected override void SetItem(int index, Row item)
        {
            Row old = this[index];
            this.owner.Selections.Change(() =>
            {
                old.TableModel = null;
                item.TableModel = this.owner;
                base.SetItem(index, item);
                this.owner.Selections.Drop(old);
            });
            this.owner.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            Row old = this[index];
            this.owner.Selections.Change(() =>
            {
                old.TableModel = null;
                base.RemoveItem(index);
                this.owner.Selections.Drop(old);
            });
            this.owner.OnChanged();
        }

        protected override void ClearItems()
        {
            this.owner.Selections.Change(() =>
            {
                foreach (Row row in this)
                    row.TableModel = null;
                base.ClearItems();
                this.owner.Selections.Drop(null);
            });
            this.owner.OnChanged();
        }
    }

    /// <summary>The selected rows of a TableModel and its focused cell.</summary>
    public class Selection
    {
        private readonly TableModel owner;
        private readonly List<Row> rows = new List<Row>();

        internal Selection(TableModel owner)
        {
            this.owner = owner;
        }

        public Row[] SelectedItems
        {
            get { return this.rows.OrderBy(row => row.Index).ToArray(); }
        }

        public int[] SelectedIndicies
        {
            get { return this.SelectedItems.Select(row => row.Index).ToArray(); }
        }

        internal Row FocusRow { get; private set; }

        internal int FocusColumn { get; private set; }

        public void SelectCell(int row, int column)
        {
            this.Set(row, row, column, true);
        }

        public void AddCell(int row, int column)
        {
            this.Set(row, row, column, false);
        }

        public void Clear()
        {
            this.Change(this.rows.Clear);
        }

        internal bool IsSelected(Row row)
        {
            return this.rows.Contains(row);
        }

        /// <summary>The rows from..to selected, the others first dropped when clear; the focus goes to row to.</summary>
        internal void Set(int from, int to, int column, bool clear)
        {
            Row focus = this.owner.Rows[to];
            this.Change(() =>
            {
                if (clear)
                    this.rows.Clear();
                for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
                    if (!this.rows.Contains(this.owner.Rows[i]))
                        this.rows.Add(this.owner.Rows[i]);
                this.FocusRow = focus;
                this.FocusColumn = column;
            });
        }

        internal void Toggle(int row, int column)
        {
            Row focus = this.owner.Rows[row];
            this.Change(() =>
            {
                if (!this.rows.Remove(focus))
                    this.rows.Add(focus);
                this.FocusRow = focus;
                this.FocusColumn = column;
            });
        }

        /// <summary>Forgets a row that left the model (all rows when null).</summary>
        internal void Drop(Row row)
        {
            this.rows.RemoveAll(r => row == null || r == row);
            if (this.FocusRow != null && this.FocusRow.TableModel != this.owner)
                this.FocusRow = null;
        }

        /// <summary>Runs the change and raises SelectionChanged when it changed the selected rows.</summary>
        internal void Change(Action change)
        {
            Row[] old = this.SelectedItems;
            int[] oldIndicies = old.Select(row => row.Index).ToArray();
            change();
            Row[] now = this.SelectedItems;
            if (!old.SequenceEqual(now))
                this.owner.OnSelectionChanged(new SelectionEventArgs(oldIndicies, now.Select(row => row.Index).ToArray()));
        }
    }

    public class TableModel : Component
    {
        private int rowHeight = 15;

        public TableModel()
        {
            this.Rows = new RowCollection(this);
            this.Selections = new Selection(this);
        }

        internal event EventHandler Changed;

        internal event SelectionEventHandler SelectionChanged;

        public RowCollection Rows { get; }

        public Selection Selections { get; }

        public int RowHeight
        {
            get { return this.rowHeight; }
            set { this.rowHeight = Math.Max(value, 1); this.OnChanged(); }
        }

        internal void OnChanged()
        {
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void OnSelectionChanged(SelectionEventArgs e)
        {
            this.SelectionChanged?.Invoke(this, e);
        }
    }
}
