// Stand-in for the Infragistics editor controls (text, combo, date, check and option-set editors) on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Text editor on a TextBox; AfterEnterEditMode is raised when it gets the focus.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        readonly AppearanceLink link;
        public UltraTextEditor() { link = new AppearanceLink(this); }
        public event EventHandler AfterEnterEditMode;
        public Appearance Appearance { get { return link.Appearance; } set { link.Appearance = value; } }
        /// <summary>
        /// NullText and ShowOverflowIndicator are only stored and never affect the display. The
        /// Infragistics editor shows NullText when empty and draws an overflow indicator.
        /// </summary>
        public string NullText { get; set; }
        public bool ShowOverflowIndicator { get; set; }
        public object Value { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Drop-down list of ValueListItems on a ComboBox; ValueChanged follows the selection.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        DropDownStyle style;
        ValueListSortStyle sortStyle;
        bool filling;
        public event EventHandler ValueChanged;

        public UltraComboEditor() { items.Changed += delegate { Refill(); }; }
        public new ValueListItemsCollection Items { get { return items; } }
        public bool ShowOverflowIndicator { get; set; }
        public new DropDownStyle DropDownStyle
        {
            get { return style; }
            set { style = value; base.DropDownStyle = value == Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public ValueListSortStyle SortStyle { get { return sortStyle; } set { sortStyle = value; Refill(); } }
        public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } }
        public new int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value < items.Count ? value : -1; } }

        /// <summary>The selected item's DataValue; set selects the item with that DataValue, else with that DisplayText.</summary>
        public object Value
        {
            get { var it = SelectedItem; return it != null ? it.DataValue : (Text.Length > 0 ? Text : null); }
            set
            {
                int idx = -1;
                string s = value == null ? null : value.ToString();
                for (int i = 0; i < items.Count && idx < 0; i++)
                    if (Equals(items[i].DataValue, value) || (s != null && items[i].DataValue != null && items[i].DataValue.ToString() == s)) idx = i;
                for (int i = 0; i < items.Count && idx < 0; i++)
                    if (s != null && items[i].DisplayText == s) idx = i;
                base.SelectedIndex = idx;
                if (idx < 0 && style != Win.DropDownStyle.DropDownList) Text = s ?? "";
            }
        }

        /// <summary>Empties the list and the text.</summary>
        public void Clear() { items.Clear(); Text = ""; }

        void Refill()
        {
            var sel = SelectedItem;
            filling = true;
            try
            {
                if (sortStyle != ValueListSortStyle.None) items.Sort(sortStyle == ValueListSortStyle.Descending);
                BeginUpdate();
                base.Items.Clear();
                foreach (ValueListItem it in items) base.Items.Add(it);
                EndUpdate();
                base.SelectedIndex = sel == null ? -1 : items.IndexOf(sel);
            }
            finally { filling = false; }
            if (sel != null && SelectedItem != sel) OnValueChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling) OnValueChanged();
        }
        void OnValueChanged() { ValueChanged?.Invoke(this, EventArgs.Empty); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Date editor on a DateTimePicker; Value takes a DateTime or a date string.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        string maskInput;
        /// <summary>Starts on today's date (no time of day), like a date-only editor.</summary>
        public UltraDateTimeEditor() { base.Value = System.DateTime.Today; }
        public new object Value
        {
            get { return base.Value; }
            set { base.Value = value is DateTime ? (DateTime)value : Convert.ToDateTime(value); }
        }
        public DateTime DateTime { get { return base.Value; } set { base.Value = value; } }
        /// <summary>Input mask such as "yyyy-mm-dd", shown as the picker's custom format.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set { maskInput = value; Format = DateTimePickerFormat.Custom; CustomFormat = value.Replace("mm", "MM").Replace("nn", "mm"); }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Check box editor.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Row of radio buttons, one per ValueListItem; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        int checkedIndex = -1;
        bool building;
        public event EventHandler ValueChanged;

        public UltraOptionSet() { items.Changed += delegate { Rebuild(); }; }
        public ValueListItemsCollection Items { get { return items; } }
        /// <summary>
        /// BorderStyle and ItemAppearance are only stored, and unlike in the Infragistics control,
        /// neither changes how the set is drawn.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Appearance ItemAppearance { get; set; }
        public ValueListItem CheckedItem { get { return checkedIndex >= 0 ? items[checkedIndex] : null; } }
        /// <summary>
        /// Value is read-only here, while the Infragistics option set also lets Value be set to
        /// check the matching item.
        /// </summary>
        public object Value { get { var it = CheckedItem; return it == null ? null : it.DataValue; } }
        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value >= items.Count) value = -1;
                if (value == checkedIndex) return;
                checkedIndex = value;
                building = true;
                foreach (RadioButton rb in Controls) rb.Checked = (int)rb.Tag == value;
                building = false;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Rebuild()
        {
            var sel = CheckedItem;
            checkedIndex = sel == null ? -1 : items.IndexOf(sel);
            building = true;
            while (Controls.Count > 0) Controls[0].Dispose();
            int x = 0;
            for (int i = 0; i < items.Count; i++)
            {
                var rb = new RadioButton { Text = items[i].DisplayText, AutoSize = true, Location = new System.Drawing.Point(x, 0), Tag = i, Checked = i == checkedIndex };
                rb.CheckedChanged += delegate (object s, EventArgs e)
                {
                    var r = (RadioButton)s;
                    if (!building && r.Checked) CheckedIndex = (int)r.Tag;
                };
                Controls.Add(rb);
                x += rb.PreferredSize.Width + 6;
            }
            building = false;
            if (sel != null && checkedIndex < 0) ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
