// Stand-in for the Infragistics grid controls: the multi-column combo, shown with a Windows Forms ComboBox.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Its rows are the items of an owner-drawn ComboBox (the list shows the visible columns, the box the
    /// display text, each in the row's ForeColor). Value is the ValueMember column (else the first column),
    /// Text the DisplayMember column (else the value column).
    /// </summary>
    public class UltraCombo : UltraGridBase
    {
        readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        UltraGridRow selected;
        UltraComboStyle style;
        bool sync;

        public UltraCombo()
        {
            Controls.Add(box);
            box.DrawItem += OnDrawItem;
            box.Format += (s, e) => { var r = e.ListItem as UltraGridRow; if (r != null && r.IsLive) e.Value = TextCell(r).Text; };
            box.SelectedIndexChanged += delegate { if (!sync) Select(box.SelectedItem as UltraGridRow); };
            box.Click += (s, e) => OnClick(e);
            box.TextChanged += delegate { if (!sync && style == UltraComboStyle.DropDown && box.SelectedIndex < 0) OnValueChanged(); };
        }

        protected override Size DefaultSize { get { return new Size(100, 21); } }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int DropDownWidth { get { return box.DropDownWidth; } set { box.DropDownWidth = Math.Max(1, value); } }
        /// <summary>
        /// This stub only stores the value and never applies it to typed text. In Infragistics, the
        /// casing changes the text entered in the combo's edit portion.
        /// </summary>
        public CharacterCasing CharacterCasing { get; set; }
        public UltraComboStyle DropDownStyle
        {
            get { return style; }
            set { style = value; box.DropDownStyle = value == UltraComboStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public event RowSelectedEventHandler RowSelected;
        public event EventHandler ValueChanged;

        public UltraGridRow SelectedRow { get { return selected; } set { Select(value); } }
        public override UltraGridRow ActiveRow { get { return selected; } set { Select(value); } }

        public object Value
        {
            get { return selected != null ? ValueCell(selected).Value : (style == UltraComboStyle.DropDown && box.Text != "" ? box.Text : null); }
            set
            {
                string s = value == null || value is DBNull ? null : value.ToString();
                Select(s == null ? null : Rows.FirstOrDefault(r => ValueCell(r).Value != null && ValueCell(r).Value.ToString() == s));
            }
        }

        public override string Text
        {
            get { return selected != null ? TextCell(selected).Text : box.Text; }
            set { Select(Rows.FirstOrDefault(r => TextCell(r).Text == value)); }
        }

        UltraGridCell ValueCell(UltraGridRow r)
        {
            var cols = r.Band.Columns;
            return !string.IsNullOrEmpty(ValueMember) && cols[ValueMember] != null ? r.Cells[ValueMember]
                : r.Cells[cols.FirstOrDefault(c => c.DataColumn != null) ?? cols[0]];
        }

        UltraGridCell TextCell(UltraGridRow r)
        {
            return !string.IsNullOrEmpty(DisplayMember) && r.Band.Columns[DisplayMember] != null ? r.Cells[DisplayMember] : ValueCell(r);
        }

        void Select(UltraGridRow row)
        {
            if (row == selected) return;
            selected = row;
            sync = true;
            try { box.SelectedIndex = row == null ? -1 : box.Items.IndexOf(row); } finally { sync = false; }
            if (row != null) { var h = RowSelected; if (h != null) h(this, new RowSelectedEventArgs(row)); }
            OnValueChanged();
        }

        void OnValueChanged() { var h = ValueChanged; if (h != null) h(this, EventArgs.Empty); }

        internal override bool SetActiveRow(UltraGridRow row, bool fire) { Select(row); return true; }
        internal override bool IsRowSelected(UltraGridRow row) { return row == selected; }
        internal override void SelectRow(UltraGridRow row, bool value) { if (value) Select(row); else if (row == selected) Select(null); }

        void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= box.Items.Count) return;
            var r = (UltraGridRow)box.Items[e.Index];
            if (!r.IsLive) return;
            var a = r.PeekAppearance;
            bool chosen = (e.State & DrawItemState.Selected) != 0;
            Color fore = a != null && !a.ForeColor.IsEmpty && !chosen ? a.ForeColor : e.ForeColor;
            var rect = e.Bounds;
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || e.Bounds.Width < DropDownWidth / 2)
                TextRenderer.DrawText(e.Graphics, TextCell(r).Text, e.Font, rect, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            else
                foreach (var c in r.Band.Columns.Where(x => !x.Hidden && x.DataColumn != null).OrderBy(x => x.Header.VisiblePosition))
                {
                    int w = c.Width > 0 ? c.Width : 100;
                    TextRenderer.DrawText(e.Graphics, r.Cells[c].Text, e.Font, new Rectangle(rect.X, rect.Y, w, rect.Height), fore,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    rect.X += w;
                }
            e.DrawFocusRectangle();
        }

        // ---- model -> view ----------------------------------------------------------------------
        protected override void OnBound()
        {
            selected = null;
            sync = true;
            try { box.Items.Clear(); box.SelectedIndex = -1; } finally { sync = false; }
        }

        protected override void OnRowsInitialized()
        {
            sync = true;
            try { box.Items.AddRange(Rows.Cast<object>().ToArray()); } finally { sync = false; }
        }

        internal override void OnRowAdded(UltraGridRow row)
        {
            if (row.ParentRow != null) return;
            sync = true;
            try { box.Items.Insert(Math.Min(row.Index, box.Items.Count), row); } finally { sync = false; }
        }

        internal override void OnRowRemoved(UltraGridRow row)
        {
            sync = true;
            try { box.Items.Remove(row); } finally { sync = false; }
            if (row == selected) Select(null);
        }

        internal override void OnRowChangedView(UltraGridRow row) { box.Invalidate(); }
        internal override void OnRowLookChanged(UltraGridRow row) { box.Invalidate(); }
        internal override void OnActiveRowShown(UltraGridRow row, UltraGridCell cell) { }
    }
}
