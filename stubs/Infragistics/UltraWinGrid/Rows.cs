// Stand-in for the Infragistics grid controls: rows, cells and their collections, read from the bound DataRows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Appearance = Infragistics.Win.Appearance;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int index] { get { return List[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>A grid row over one DataRow; band 0 rows may have child rows through the band's relations.</summary>
    public class UltraGridRow
    {
        internal readonly UltraGridBase Grid;
        internal readonly DataRow DataRow;
        internal RowsCollection Owner;
        internal RowsCollection[] Children;
        internal object ViewRow;
        internal bool Initializing;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        Appearance appearance, selectorAppearance;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, DataRow row, UltraGridRow parent)
        {
            Grid = grid; Band = band; DataRow = row; ParentRow = parent; Cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public CellsCollection Cells { get; private set; }
        public int Index { get { return Owner == null ? -1 : Owner.List.IndexOf(this); } }
        public bool Expanded { get; set; }
        public bool Selected { get { return Grid.IsRowSelected(this); } set { Grid.SelectRow(this, value); } }
        public Appearance Appearance { get { return appearance ?? (appearance = Grid.NewAppearance(this)); } }
        public Appearance RowSelectorAppearance { get { return selectorAppearance ?? (selectorAppearance = Grid.NewAppearance(this)); } }
        public ChildBandsCollection ChildBands { get { return new ChildBandsCollection(this); } }

        public bool HasChild()
        {
            for (int i = 0; i < Grid.ChildBandsOf(this).Count; i++)
                if (Grid.ChildRows(this, i).Count > 0) return true;
            return false;
        }
        public void Activate() { Grid.SetActiveRow(this, true); }
        /// <summary>Deletes the bound DataRow; the grid drops the row when the table reports it.</summary>
        public bool Delete(bool displayPrompt)
        {
            // displayPrompt is ignored in this stub, so no confirmation is ever shown. In
            // Infragistics, passing true asks the user to confirm before the row is deleted.
            if (DataRow.RowState == DataRowState.Deleted || DataRow.RowState == DataRowState.Detached) return false;
            DataRow.Delete();
            return true;
        }
        /// <summary>
        /// This stub sets only this row's own flag. In Infragistics, ExpandAll and CollapseAll also
        /// expand or collapse every descendant row.
        /// </summary>
        public void ExpandAll() { Expanded = true; }
        public void CollapseAll() { Expanded = false; }

        internal Appearance PeekAppearance { get { return appearance; } }
        internal Appearance PeekSelectorAppearance { get { return selectorAppearance; } }
        internal bool IsLive { get { return DataRow.RowState != DataRowState.Deleted && DataRow.RowState != DataRowState.Detached; } }
        internal UltraGridCell PeekCell(UltraGridColumn column) { UltraGridCell c; cells.TryGetValue(column, out c); return c; }
        internal UltraGridCell CellOf(UltraGridColumn column)
        {
            UltraGridCell c;
            if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(this, column);
            return c;
        }
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[int index] { get { return row.CellOf(row.Band.Columns[index]); } }
        public UltraGridCell this[string key]
        {
            get
            {
                var col = row.Band.Columns[key];
                if (col == null) throw new ArgumentException("Key not found: " + key, "key");
                return row.CellOf(col);
            }
        }
        public UltraGridCell this[UltraGridColumn column] { get { return row.CellOf(column); } }
    }

    /// <summary>A cell: Value reads and writes the DataRow, Text is the value as shown.</summary>
    public class UltraGridCell
    {
        internal static readonly object Unset = new object();
        internal object Original = Unset;
        Appearance appearance;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public object Value
        {
            get
            {
                var dc = Column.DataColumn;
                return dc == null || !Row.IsLive ? null : Row.DataRow[dc];
            }
            set { Row.Grid.SetCellValue(this, value, false); }
        }
        /// <summary>The value before the update being reported; outside an update, the value itself.</summary>
        public object OriginalValue { get { return Original == Unset ? Value : Original; } }
        public string Text { get { return Row.Grid.TextOf(this); } }
        public Appearance Appearance { get { return appearance ?? (appearance = Row.Grid.NewAppearance(Row)); } }
        public bool Selected { get { return Row.Grid.IsCellSelected(this); } set { Row.Grid.SelectCell(this, value); } }
        public void Activate() { Row.Grid.ActivateCell(this); }
        internal Appearance PeekAppearance { get { return appearance; } }
    }

    public class ChildBandsCollection
    {
        readonly UltraGridRow row;
        internal ChildBandsCollection(UltraGridRow row) { this.row = row; }
        public int Count { get { return row.Grid.ChildBandsOf(row).Count; } }
        public UltraGridChildBand this[int index] { get { return new UltraGridChildBand(row, index); } }
        public UltraGridChildBand this[string key]
        {
            get { int i = row.Grid.ChildBandsOf(row).FindIndex(b => b.Key == key); return i < 0 ? null : new UltraGridChildBand(row, i); }
        }
    }

    public class UltraGridChildBand
    {
        readonly UltraGridRow row; readonly int index;
        internal UltraGridChildBand(UltraGridRow row, int index) { this.row = row; this.index = index; }
        public UltraGridBand Band { get { return row.Grid.ChildBandsOf(row)[index]; } }
        public UltraGridRow ParentRow { get { return row; } }
        public RowsCollection Rows { get { return row.Grid.ChildRows(row, index); } }
    }
}
