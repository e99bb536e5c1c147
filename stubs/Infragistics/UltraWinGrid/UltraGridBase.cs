// Stand-in for the Infragistics grid controls: the common base of grid and combo (binding, rows, active row, events).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Appearance = Infragistics.Win.Appearance;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Binds a DataSet (first table = band 0, each relation of it = a child band) or a DataTable, keeps one
    /// UltraGridRow per DataRow in step with the table's events, and raises the grid events. The view
    /// (DataGridView or ComboBox) is the subclass's; it is told of changes through the virtual On* members.
    /// </summary>
    public abstract class UltraGridBase : UserControl, ISupportInitialize
    {
        readonly UltraGridLayout layout;
        object dataSource;
        DataTable table;
        readonly List<DataTable> hooked = new List<DataTable>();
        readonly List<UltraGridBand> childBands = new List<UltraGridBand>();
        readonly Dictionary<DataRow, UltraGridRow> map = new Dictionary<DataRow, UltraGridRow>();
        RowsCollection rows = new RowsCollection();
        UltraGridRow activeRow;
        UltraGridCell activeCell;

        protected UltraGridBase() { layout = new UltraGridLayout(this); }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public RowsCollection Rows { get { return rows; } }
        /// <summary>
        /// ActiveCell has only a getter in this stub, unlike UltraGrid, where assigning it
        /// activates that cell; here a cell becomes active only through ActivateCell or a move the
        /// view reports through UserActivated.
        /// </summary>
        public UltraGridCell ActiveCell { get { return activeCell; } }
        public virtual UltraGridRow ActiveRow { get { return activeRow; } set { SetActiveRow(value, true); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }

        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public event CancelEventHandler BeforeRowDeactivate;
        public event EventHandler AfterCellActivate;
        public event CellEventHandler AfterCellUpdate;

        bool entered;
        // Mono reports the focus moving into or out of the inner editor as a second Enter/Leave: raise each once.
        protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { if (!entered) return; entered = false; base.OnLeave(e); }

        /// <summary>A grid left out of the tab order keeps its inner view out of it too.</summary>
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); SetTabStop(this, TabStop); }
        static void SetTabStop(Control parent, bool value) { foreach (Control c in parent.Controls) { c.TabStop = value; SetTabStop(c, value); } }

        /// <summary>
        /// BeginInit does nothing in this stub, while the real control holds back its setup until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        /// <summary>The designer's bands are in: show their columns before any data is bound.</summary>
        public void EndInit() { if (dataSource == null) Bind(); }

        // ---- binding -------------------------------------------------------------------------
        void Bind()
        {
            foreach (var t in hooked) { t.RowChanged -= OnRowChanged; t.RowDeleted -= OnRowDeleted; t.TableCleared -= OnTableCleared; }
            hooked.Clear(); childBands.Clear(); map.Clear();
            activeRow = null; activeCell = null;
            var ds = dataSource as DataSet;
            table = dataSource as DataTable ?? (ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null);
            if (dataSource is DataView) table = ((DataView)dataSource).Table;
            foreach (var b in layout.Bands) { b.Table = null; b.Relation = null; }
            if (layout.Bands.Count == 0) layout.Bands.Add(new UltraGridBand("Band 0", -1));
            var band0 = layout.Bands[0];
            band0.Attach(table, null);
            if (ds != null && table != null)
            {
                foreach (DataRelation rel in table.ChildRelations)
                {
                    var b = layout.Bands[rel.RelationName];
                    if (b == null && layout.Bands.Count > childBands.Count + 1 && layout.Bands[childBands.Count + 1].Table == null)
                        b = layout.Bands[childBands.Count + 1];
                    if (b == null) { b = new UltraGridBand(rel.RelationName, 0); layout.Bands.Add(b); }
                    b.Attach(rel.ChildTable, rel);
                    childBands.Add(b);
                    Hook(rel.ChildTable);
                }
            }
            rows = new RowsCollection();
            if (table != null)
            {
                Hook(table);
                foreach (DataRow dr in table.Rows)
                    if (dr.RowState != DataRowState.Deleted) NewRow(band0, dr, null, rows);
            }
            OnBound();
            foreach (var r in rows.List.ToArray()) FireInitializeRow(r, false);
            OnRowsInitialized();
        }

        void Hook(DataTable t)
        {
            if (hooked.Contains(t)) return;
            t.RowChanged += OnRowChanged; t.RowDeleted += OnRowDeleted; t.TableCleared += OnTableCleared;
            hooked.Add(t);
        }

        UltraGridRow NewRow(UltraGridBand band, DataRow dr, UltraGridRow parent, RowsCollection owner)
        {
            var r = new UltraGridRow(this, band, dr, parent) { Owner = owner };
            owner.List.Add(r);
            map[dr] = r;
            return r;
        }

        internal List<UltraGridBand> ChildBandsOf(UltraGridRow row)
        {
            // Only band 0 has child bands in this stub, and Bind makes them only from the first
            // table's own relations, so a DataSet shows at most two levels; UltraGrid, unlike
            // this, shows every level of nested relations.
            return row.Band.Index == 0 ? childBands : new List<UltraGridBand>();
        }

        internal RowsCollection ChildRows(UltraGridRow row, int index)
        {
            var bands = ChildBandsOf(row);
            if (row.Children == null) row.Children = new RowsCollection[bands.Count];
            if (row.Children[index] == null)
            {
                var coll = row.Children[index] = new RowsCollection();
                var b = bands[index];
                if (row.IsLive)
                    foreach (var dr in row.DataRow.GetChildRows(b.Relation)) NewRow(b, dr, row, coll);
                foreach (var r in coll.List.ToArray()) FireInitializeRow(r, false);
            }
            return row.Children[index];
        }

        void FireInitializeRow(UltraGridRow r, bool again)
        {
            if (r.Initializing || !r.IsLive) return;
            r.Initializing = true;
            try { var h = InitializeRow; if (h != null) h(this, new InitializeRowEventArgs(r, again)); }
            finally { r.Initializing = false; }
        }

        // ---- the bound tables' events ----------------------------------------------------------
        void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            UltraGridRow r;
            if (e.Action == DataRowAction.Add)
            {
                if (sender == table) r = NewRow(layout.Bands[0], e.Row, null, rows);
                else
                {
                    var b = childBands.Find(x => x.Table == sender);
                    UltraGridRow parent;
                    var pr = b == null ? null : e.Row.GetParentRow(b.Relation);
                    if (pr == null || !map.TryGetValue(pr, out parent) || parent.Children == null) return;
                    int i = childBands.IndexOf(b);
                    if (parent.Children[i] == null) return;
                    r = NewRow(b, e.Row, parent, parent.Children[i]);
                }
                FireInitializeRow(r, false);
                OnRowAdded(r);
            }
            else if ((e.Action == DataRowAction.Change || e.Action == DataRowAction.ChangeCurrentAndOriginal
                      || e.Action == DataRowAction.Rollback) && map.TryGetValue(e.Row, out r))
            {
                FireInitializeRow(r, true);
                OnRowChangedView(r);
            }
        }

        void OnRowDeleted(object sender, DataRowChangeEventArgs e)
        {
            UltraGridRow r;
            if (!map.TryGetValue(e.Row, out r)) return;
            var owner = r.Owner;
            int index = owner.List.IndexOf(r);
            if (index < 0) return;
            owner.List.RemoveAt(index);
            map.Remove(e.Row);
            OnRowRemoved(r);
            if (activeRow == r || (activeRow != null && activeRow.ParentRow == r))
            {
                activeRow = null; activeCell = null;
                if (owner.Count > 0) SetActiveRow(owner[Math.Min(index, owner.Count - 1)], true);
                else OnActiveRowShown(null, null);
            }
        }

        void OnTableCleared(object sender, DataTableClearEventArgs e)
        {
            if (sender == table)
            {
                rows.List.Clear(); map.Clear();
                activeRow = null; activeCell = null;
                OnBound();
                OnRowsInitialized();
            }
            else
            {
                foreach (var r in rows) r.Children = null;
                if (activeRow != null && activeRow.ParentRow != null) { activeRow = null; activeCell = null; }
                OnChildrenReset();
            }
        }

        // ---- activation, selection, values -----------------------------------------------------
        /// <summary>Makes row active: BeforeRowDeactivate (may cancel), then AfterRowActivate. False when cancelled.</summary>
        internal virtual bool SetActiveRow(UltraGridRow row, bool fire)
        {
            if (row == activeRow) return true;
            if (activeRow != null && fire)
            {
                var ce = new CancelEventArgs();
                var h = BeforeRowDeactivate; if (h != null) h(this, ce);
                if (ce.Cancel) return false;
            }
            activeRow = row;
            if (activeCell != null && activeCell.Row != row) activeCell = null;
            OnActiveRowShown(row, activeCell);
            if (row != null && fire) { var a = AfterRowActivate; if (a != null) a(this, EventArgs.Empty); }
            return true;
        }

        internal void ActivateCell(UltraGridCell cell)
        {
            if (!SetActiveRow(cell.Row, true)) return;
            if (cell == activeCell) return;
            activeCell = cell;
            OnActiveRowShown(cell.Row, cell);
            var h = AfterCellActivate; if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>The view reports the user's move to row/cell.</summary>
        internal bool UserActivated(UltraGridRow row, UltraGridCell cell)
        {
            if (row != activeRow && !SetActiveRow(row, true)) return false;
            if (cell != null && cell != activeCell)
            {
                activeCell = cell;
                var h = AfterCellActivate; if (h != null) h(this, EventArgs.Empty);
            }
            return true;
        }

        /// <summary>Writes the DataRow and raises AfterCellUpdate, with OriginalValue = the value before.</summary>
        internal void SetCellValue(UltraGridCell cell, object value, bool byUser)
        {
            var dc = cell.Column.DataColumn;
            if (dc == null || !cell.Row.IsLive) return;
            if (value == null || (value is string && (string)value == "" && dc.DataType != typeof(string))) value = DBNull.Value;
            var saved = cell.Original;
            cell.Original = cell.Value;
            try
            {
                cell.Row.DataRow[dc] = value;
                var h = AfterCellUpdate; if (h != null) h(this, new CellEventArgs(cell));
            }
            finally { cell.Original = saved; }
        }

        internal string TextOf(UltraGridCell cell)
        {
            object v = cell.Value;
            if (v == null || v is DBNull) return "";
            var ed = cell.Column.EditorControl as UltraComboEditor;
            if (ed != null)
                foreach (ValueListItem it in ed.Items)
                    if (it.DataValue != null && it.DataValue.ToString() == v.ToString()) return it.DisplayText;
            string f = cell.Column.Format;
            if (!string.IsNullOrEmpty(f))
            {
                DateTime d;
                if (v is IFormattable) return ((IFormattable)v).ToString(f, null);
                if (f.Contains("yy") && DateTime.TryParse(v.ToString(), out d)) return d.ToString(f);
            }
            return v.ToString();
        }

        /// <summary>The value a typed text stands for: an editor item's DataValue, else the text.</summary>
        internal static object ParseText(UltraGridColumn column, string text)
        {
            var ed = column.EditorControl as UltraComboEditor;
            if (ed != null)
                foreach (ValueListItem it in ed.Items)
                    if (it.DisplayText == text) return it.DataValue;
            return text;
        }

        internal Appearance NewAppearance(UltraGridRow row)
        {
            var a = new Appearance();
            a.Changed += delegate { OnRowLookChanged(row); };
            return a;
        }

        internal bool CanEdit(UltraGridColumn c)
        {
            var o = layout.Override;
            return c.CellActivation == Activation.AllowEdit && o.AllowUpdate != DefaultableBoolean.False
                && o.CellClickAction != CellClickAction.RowSelect && c.Band.Override.AllowUpdate != DefaultableBoolean.False;
        }

        internal virtual bool IsRowSelected(UltraGridRow row) { return false; }
        internal virtual void SelectRow(UltraGridRow row, bool value) { }
        internal virtual bool IsCellSelected(UltraGridCell cell) { return false; }
        internal virtual void SelectCell(UltraGridCell cell, bool value) { }

        // ---- view hooks ----------------------------------------------------------------------
        /// <summary>Rows of band 0 were (re)built: rebuild the view.</summary>
        protected abstract void OnBound();
        protected virtual void OnRowsInitialized() { }
        internal abstract void OnRowAdded(UltraGridRow row);
        internal abstract void OnRowRemoved(UltraGridRow row);
        internal abstract void OnRowChangedView(UltraGridRow row);
        internal virtual void OnRowLookChanged(UltraGridRow row) { }
        internal virtual void OnChildrenReset() { }
        internal virtual void OnColumnChanged(UltraGridColumn column) { }
        /// <summary>Show row (and cell, if any) as the active one, without raising events.</summary>
        internal abstract void OnActiveRowShown(UltraGridRow row, UltraGridCell cell);
    }
}
