// Stand-in for the Infragistics grid controls: the grid, shown with Windows Forms DataGridViews.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Band 0 rows in the upper DataGridView; when the data has a child band, the lower DataGridView lists the
    /// child rows of the active band 0 row (or of the active child row's parent). Cells hold the shown text;
    /// colours come from the cell, row and column appearances while painting.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        /// <summary>
        /// Infragistics nests child rows under their parent row in one hierarchical view. This stub
        /// instead lists band 0 rows in one view and the shown parent's child rows in a separate
        /// lower view.
        /// </summary>
        readonly DataGridView main = NewView(), child = NewView();
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        readonly Panel childPanel = new Panel { Dock = DockStyle.Bottom, Height = 120, Visible = false };
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft,
            BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        readonly Label mainFooter = NewFooter(), childFooter = NewFooter();
        UltraGridRow shownParent;
        bool sync, hasChild;
        int pending;

        public UltraGrid()
        {
            var mainPanel = new Panel { Dock = DockStyle.Fill };
            mainPanel.Controls.Add(main); mainPanel.Controls.Add(mainFooter);
            childPanel.Controls.Add(child); childPanel.Controls.Add(childFooter);
            Controls.Add(mainPanel); Controls.Add(splitter); Controls.Add(childPanel); Controls.Add(caption);
            foreach (var g in new[] { main, child })
            {
                var v = g;
                // The view moves its current cell by itself too (when shown): only a focused view reports a user's move;
                // otherwise the view is put back on the active row.
                v.CurrentCellChanged += delegate
                {
                    if (sync) return;
                    if (v.ContainsFocus) FromView(v); else Resync(v);
                };
                v.VisibleChanged += delegate { if (v.Visible) Resync(v); };
                v.CellClick += (s, e) => { if (!sync && e.RowIndex >= 0) FromView(v); };
                v.CellBeginEdit += (s, e) => { var c = CellAt(v, e.RowIndex, e.ColumnIndex); if (c == null || !CanEdit(c.Column)) e.Cancel = true; };
                v.CellEndEdit += (s, e) => EndEdit(v, e.RowIndex, e.ColumnIndex);
                v.CellFormatting += OnCellFormatting;
                v.DataError += (s, e) => e.ThrowException = false;
                v.Click += (s, e) => OnClick(e);
                v.DoubleClick += (s, e) => OnDoubleClick(e);
            }
        }

        void Resync(DataGridView v)
        {
            if (v.IsHandleCreated) v.BeginInvoke((MethodInvoker)delegate { OnActiveRowShown(ActiveRow, ActiveCell); });
        }

        static DataGridView NewView()
        {
            var g = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                EnableHeadersVisualStyles = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None, StandardTab = false, MultiSelect = true,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing, ColumnHeadersHeight = 24,
            };
            g.RowTemplate.Height = 22;
            return g;
        }

        static Label NewFooter()
        {
            return new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, BackColor = SystemColors.Control };
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (hasChild) childPanel.Height = Math.Max(80, ClientSize.Height * 2 / 5);
        }

        public override string Text { get { return base.Text; } set { base.Text = value; ShowCaption(); } }

        void ShowCaption()
        {
            caption.Text = Text;
            caption.Visible = DisplayLayout.CaptionVisible != DefaultableBoolean.False && !string.IsNullOrEmpty(Text);
        }

        // ---- building the views ---------------------------------------------------------------
        protected override void OnBound()
        {
            ShowCaption();
            sync = true;
            try
            {
                var bands = DisplayLayout.Bands;
                BuildColumns(main, bands[0]);
                UltraGridBand cb = null;
                foreach (var b in bands) if (b.Relation != null && b.Index > 0) { cb = b; break; }
                if (cb != null && !hasChild) childPanel.Height = Math.Max(80, ClientSize.Height * 2 / 5);
                hasChild = cb != null;
                childPanel.Visible = splitter.Visible = hasChild;
                if (hasChild) BuildColumns(child, cb); else { child.Rows.Clear(); child.Columns.Clear(); }
                shownParent = null;
                main.CurrentCell = null; child.CurrentCell = null;
            }
            finally { sync = false; }
        }

        protected override void OnRowsInitialized()
        {
            sync = true;
            try
            {
                main.Rows.Clear();
                foreach (var r in Rows) AddViewRow(main, r, main.Rows.Count);
                main.CurrentCell = null;
                ShowFooter(main, DisplayLayout.Bands[0], Rows);
            }
            finally { sync = false; }
        }

        void BuildColumns(DataGridView g, UltraGridBand band)
        {
            g.Rows.Clear(); g.Columns.Clear();
            var o = DisplayLayout.Override;
            foreach (var c in band.Columns.Where(x => x.DataColumn != null || (band.Table == null && DisplayLayout.Bands[x.Key] == null)).OrderBy(x => x.Header.VisiblePosition).ThenBy(x => x.Index))
            {
                var dc = new DataGridViewTextBoxColumn { Name = c.Key, HeaderText = c.Header.Caption, Tag = c, Visible = !c.Hidden,
                    SortMode = DataGridViewColumnSortMode.NotSortable, ReadOnly = !CanEdit(c) };
                if (c.Width > 0) dc.Width = c.Width;
                g.Columns.Add(dc);
            }
            g.RowHeadersVisible = band.RowSelectorsShown;
            g.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            g.AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
        }

        void AddViewRow(DataGridView g, UltraGridRow r, int index)
        {
            var vr = new DataGridViewRow { Tag = r };
            vr.CreateCells(g);
            r.ViewRow = vr;
            FillViewRow(g, vr, r);
            g.Rows.Insert(index, vr);
        }

        void FillViewRow(DataGridView g, DataGridViewRow vr, UltraGridRow r)
        {
            if (!r.IsLive) return;
            for (int i = 0; i < g.Columns.Count; i++) vr.Cells[i].Value = r.Cells[(UltraGridColumn)g.Columns[i].Tag].Text;
            var a = r.PeekSelectorAppearance;
            vr.HeaderCell.Style.BackColor = a != null && a.BackColor.A == 255 ? a.BackColor : Color.Empty;
        }

        DataGridView ViewOf(UltraGridRow r) { return r.Band.Index == 0 ? main : child; }

        DataGridViewRow LiveViewRow(UltraGridRow r)
        {
            var vr = r.ViewRow as DataGridViewRow;
            return vr != null && vr.DataGridView == ViewOf(r) && vr.Index >= 0 ? vr : null;
        }

        void ShowChildren(UltraGridRow parent, bool force)
        {
            if (!hasChild || (parent == shownParent && !force)) return;
            shownParent = parent;
            child.Rows.Clear();
            var cb = DisplayLayout.Bands.FirstOrDefault(b => b.Index > 0 && b.Relation != null);
            if (parent != null && parent.IsLive && parent.ChildBands.Count > 0)
            {
                // This stub shows only the first child band's rows for the parent. Infragistics
                // shows every child band of a row.
                var rows = parent.ChildBands[0].Rows;
                foreach (var r in rows) AddViewRow(child, r, child.Rows.Count);
                ShowFooter(child, cb, rows);
            }
            else ShowFooter(child, cb, new RowsCollection());
            child.CurrentCell = null;
        }

        void ShowFooter(DataGridView g, UltraGridBand band, RowsCollection rows)
        {
            var footer = g == main ? mainFooter : childFooter;
            bool show = band != null && band.Summaries.Count > 0;
            footer.Visible = show;
            if (!show) return;
            var parts = new List<string>();
            if (DisplayLayout.Override.SummaryFooterCaptionVisible != DefaultableBoolean.False && !string.IsNullOrEmpty(band.SummaryFooterCaption))
                parts.Add(band.SummaryFooterCaption);
            foreach (var s in band.Summaries)
            {
                decimal sum = 0, d;
                // This stub computes only Sum summaries, so any other SummaryType shows 0 here.
                // Infragistics computes each of its summary types.
                if (s.SummaryType == SummaryType.Sum && s.SourceColumnKey != null && band.Columns[s.SourceColumnKey] != null)
                    foreach (var r in rows)
                        if (decimal.TryParse(Convert.ToString(r.Cells[s.SourceColumnKey].Value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) sum += d;
                try { parts.Add(string.Format(s.DisplayFormat ?? "{0}", sum)); } catch (FormatException) { parts.Add(sum.ToString()); }
            }
            // This stub joins all summaries into one right-aligned label per view. Infragistics
            // places each summary under its own column by default.
            footer.Text = string.Join("   ", parts) + "  ";
        }

        void RefreshFooters()
        {
            ShowFooter(main, DisplayLayout.Bands[0], Rows);
            if (hasChild && shownParent != null && shownParent.IsLive && shownParent.ChildBands.Count > 0)
                ShowFooter(child, shownParent.ChildBands[0].Band, shownParent.ChildBands[0].Rows);
        }

        // ---- model -> view ----------------------------------------------------------------------
        internal override void OnRowAdded(UltraGridRow row)
        {
            if (row.ParentRow != null && row.ParentRow != shownParent) return;
            sync = true;
            try { var g = ViewOf(row); AddViewRow(g, row, Math.Min(row.Index, g.Rows.Count)); RefreshFooters(); }
            finally { sync = false; }
        }

        internal override void OnRowRemoved(UltraGridRow row)
        {
            sync = true;
            try
            {
                var vr = LiveViewRow(row);
                if (vr != null) vr.DataGridView.Rows.Remove(vr);
                if (row == shownParent) ShowChildren(null, true);
                RefreshFooters();
            }
            finally { sync = false; }
        }

        internal override void OnRowChangedView(UltraGridRow row)
        {
            var vr = LiveViewRow(row);
            if (vr != null) { FillViewRow(vr.DataGridView, vr, row); RefreshFooters(); }
        }

        internal override void OnRowLookChanged(UltraGridRow row)
        {
            var vr = LiveViewRow(row);
            if (vr == null) return;
            var a = row.PeekSelectorAppearance;
            vr.HeaderCell.Style.BackColor = a != null && a.BackColor.A == 255 ? a.BackColor : Color.Empty;
            vr.DataGridView.InvalidateRow(vr.Index);
        }

        internal override void OnChildrenReset()
        {
            sync = true;
            try { ShowChildren(shownParent, true); } finally { sync = false; }
        }

        internal override void OnColumnChanged(UltraGridColumn column)
        {
            sync = true;
            try
            {
                foreach (var g in new[] { main, child })
                    foreach (DataGridViewColumn c in g.Columns)
                        if (c.Tag == column) c.Visible = !column.Hidden;
            }
            finally { sync = false; }
        }

        internal override void OnActiveRowShown(UltraGridRow row, UltraGridCell cell)
        {
            sync = true;
            try
            {
                if (row == null) { main.CurrentCell = null; if (hasChild) child.CurrentCell = null; return; }
                ShowChildren(row.ParentRow ?? row, false);
                if (row.ParentRow != null) ShowCurrent(LiveViewRow(row.ParentRow), null);
                ShowCurrent(LiveViewRow(row), cell);
            }
            finally { sync = false; }
        }

        static void ShowCurrent(DataGridViewRow vr, UltraGridCell cell)
        {
            if (vr == null) return;
            var g = vr.DataGridView;
            // Mono's view cannot move its current cell before it is shown; VisibleChanged puts it there later.
            if (!g.IsHandleCreated || !g.Visible) return;
            DataGridViewCell target = null;
            if (cell != null)
                foreach (DataGridViewColumn c in g.Columns) if (c.Tag == cell.Column && c.Visible) target = vr.Cells[c.Index];
            if (target == null && g.CurrentCell != null && g.CurrentCell.OwningColumn.Visible) target = vr.Cells[g.CurrentCell.ColumnIndex];
            if (target == null) foreach (DataGridViewColumn c in g.Columns) if (c.Visible) { target = vr.Cells[c.Index]; break; }
            if (target != null && target != g.CurrentCell) g.CurrentCell = target;
        }

        // ---- view -> model ----------------------------------------------------------------------
        static UltraGridCell CellAt(DataGridView g, int rowIndex, int colIndex)
        {
            if (rowIndex < 0 || colIndex < 0 || rowIndex >= g.Rows.Count) return null;
            var r = g.Rows[rowIndex].Tag as UltraGridRow;
            var col = g.Columns[colIndex].Tag as UltraGridColumn;
            return r == null || col == null || !r.IsLive ? null : r.Cells[col];
        }

        void FromView(DataGridView g)
        {
            var cur = g.CurrentCell;
            if (cur == null) return;
            // A move made while an edit is still to be committed is reported after the commit.
            if (pending > 0) { BeginInvoke((MethodInvoker)delegate { if (g.CurrentCell == cur) FromView(g); }); return; }
            var cell = CellAt(g, cur.RowIndex, cur.ColumnIndex);
            if (cell == null) return;
            if (!UserActivated(cell.Row, cell) && IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate { if (ActiveRow != null) OnActiveRowShown(ActiveRow, ActiveCell); });
        }

        void EndEdit(DataGridView g, int rowIndex, int colIndex)
        {
            var cell = CellAt(g, rowIndex, colIndex);
            if (cell == null) return;
            string text = Convert.ToString(g.Rows[rowIndex].Cells[colIndex].Value);
            if (!IsHandleCreated) { Commit(cell, text); return; }
            // Committed after the view's own event, so handlers may rebind the grid.
            pending++;
            BeginInvoke((MethodInvoker)delegate { pending--; Commit(cell, text); });
        }

        void Commit(UltraGridCell cell, string text)
        {
            if (!cell.Row.IsLive || text == cell.Text) return;
            try { SetCellValue(cell, ParseText(cell.Column, text), true); }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                OnRowChangedView(cell.Row);
            }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = CellAt((DataGridView)sender, e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var r = cell.Row; var col = cell.Column;
            var ca = r.PeekCell(col) == null ? null : r.PeekCell(col).PeekAppearance;
            var ra = r.PeekAppearance; var ka = col.CellAppearance;
            Color back = Pick(ca, ra, ka, a => a.BackColor);
            bool disabled = col.CellActivation == Activation.Disabled;
            Color fore = disabled ? Pick(ca, ra, ka, a => a.ForeColorDisabled) : Pick(ca, ra, ka, a => a.ForeColor);
            if (disabled && fore.IsEmpty) fore = SystemColors.GrayText;
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
        }

        static Color Pick(Appearance a, Appearance b, Appearance c, Func<Appearance, Color> get)
        {
            foreach (var x in new[] { a, b, c })
                if (x != null && !get(x).IsEmpty && get(x).A == 255) return get(x);
            return Color.Empty;
        }

        internal override bool IsRowSelected(UltraGridRow row) { var vr = LiveViewRow(row); return vr != null && vr.Selected; }
        internal override void SelectRow(UltraGridRow row, bool value) { var vr = LiveViewRow(row); if (vr != null) vr.Selected = value; }
        internal override bool IsCellSelected(UltraGridCell cell) { var c = ViewCell(cell); return c != null && c.Selected; }
        internal override void SelectCell(UltraGridCell cell, bool value) { var c = ViewCell(cell); if (c != null) c.Selected = value; }

        DataGridViewCell ViewCell(UltraGridCell cell)
        {
            var vr = LiveViewRow(cell.Row);
            if (vr == null) return null;
            foreach (DataGridViewColumn c in vr.DataGridView.Columns) if (c.Tag == cell.Column) return vr.Cells[c.Index];
            return null;
        }
    }
}
