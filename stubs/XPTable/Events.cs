// Stand-in for the XPTable table control library: event data and delegates of the table.
using System;
using System.Windows.Forms;
using XPTable.Models;

namespace XPTable.Events
{
    public delegate void CellKeyEventHandler(object sender, CellKeyEventArgs e);
    public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);
    public delegate void HeaderMouseEventHandler(object sender, HeaderMouseEventArgs e);
    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
    public delegate void CellFocusEventHandler(object sender, CellFocusEventArgs e);

    public class CellKeyEventArgs : KeyEventArgs
    {
        public CellKeyEventArgs(Cell cell, int row, int column, KeyEventArgs e) : base(e.KeyData)
        {
            this.Cell = cell;
            this.Row = row;
            this.Column = column;
        }

        public Cell Cell { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class CellMouseEventArgs : MouseEventArgs
    {
        public CellMouseEventArgs(Cell cell, int row, int column, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.Cell = cell;
            this.Row = row;
            this.Column = column;
        }

        public Cell Cell { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class HeaderMouseEventArgs : MouseEventArgs
    {
        public HeaderMouseEventArgs(Column column, int index, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.Column = column;
            this.Index = index;
        }

        public Column Column { get; }
        public int Index { get; }
    }

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(int[] oldSelectedIndicies, int[] newSelectedIndicies)
        {
            this.OldSelectedIndicies = oldSelectedIndicies;
            this.NewSelectedIndicies = newSelectedIndicies;
        }

        public int[] OldSelectedIndicies { get; }
        public int[] NewSelectedIndicies { get; }
    }

    public class CellFocusEventArgs : EventArgs
    {
        public CellFocusEventArgs(Cell cell, int row, int column)
        {
            this.Cell = cell;
            this.Row = row;
            this.Column = column;
        }

        public Cell Cell { get; }
        public int Row { get; }
        public int Column { get; }
    }
}
