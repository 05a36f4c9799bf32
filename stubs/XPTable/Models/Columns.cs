// Stand-in for the XPTable table control library: columns and the column model.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace XPTable.Models
{
    public abstract class Column
    {
        private string text;
        private int width;
        private bool visible = true;

        protected Column() : this(null, 75)
        {
        }

        protected Column(string text) : this(text, 75)
        {
        }

        protected Column(string text, int width)
        {
            this.text = text;
            this.width = width;
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; this.ColumnModel?.OnChanged(); }
        }

        public int Width
        {
            get { return this.width; }
            set { this.width = Math.Max(value, 0); this.ColumnModel?.OnChanged(); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.ColumnModel?.OnChanged(); }
        }

        public object Tag { get; set; }

        internal ColumnModel ColumnModel { get; set; }
    }

    public class TextColumn : Column
    {
        public TextColumn()
        {
        }

        public TextColumn(string text) : base(text)
        {
        }

        public TextColumn(string text, int width) : base(text, width)
        {
        }
    }

    /// <summary>Draws a bar for its cells' Data (int, 0..100) and the percentage.</summary>
    public class ProgressBarColumn : Column
    {
        public ProgressBarColumn()
        {
        }

        public ProgressBarColumn(string text) : base(text)
        {
        }

        public ProgressBarColumn(string text, int width) : base(text, width)
        {
        }
    }

    public class ColumnCollection : Collection<Column>
    {
        private readonly ColumnModel owner;

        internal ColumnCollection(ColumnModel owner)
        {
            this.owner = owner;
        }

        public void AddRange(Column[] columns)
        {
            foreach (Column column in columns)
                this.Add(column);
        }

        protected override void InsertItem(int index, Column item)
        {
            item.ColumnModel = this.owner;
            base.InsertItem(index, item);
            this.owner.OnChanged();
        }

        protected override void SetItem(int index, Column item)
        {
            this[index].ColumnModel = null;
            item.ColumnModel = this.owner;
            base.SetItem(index, item);
            this.owner.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].ColumnModel = null;
            base.RemoveItem(index);
            this.owner.OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (Column column in this)
                column.ColumnModel = null;
            base.ClearItems();
            this.owner.OnChanged();
        }
    }

    public class ColumnModel : Component
    {
        private int headerHeight = 20;

        public ColumnModel()
        {
            this.Columns = new ColumnCollection(this);
        }

        internal event EventHandler Changed;

        public ColumnCollection Columns { get; }

        public int HeaderHeight
        {
            get { return this.headerHeight; }
            set { this.headerHeight = Math.Max(value, 0); this.OnChanged(); }
        }

        internal void OnChanged()
        {
            this.Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
