// Stand-in for the Infragistics WinForms shared enums and value lists.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dashed, Dotted, Inset, Raised, RaisedSoft, InsetSoft, Etched, Rounded1, Rounded4, TwoColor, WindowsVista }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop20, GlassTop37, GlassTop50 }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ValueListSortStyle { None, Ascending, Descending }

    /// <summary>One choice: a data value and the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        string displayText;
        public string DisplayText { get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); } set { displayText = value; } }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>Ordered list of items; Changed fires on every change so the owning control can refill itself.</summary>
    public class ValueListItemsCollection : IEnumerable
    {
        readonly List<ValueListItem> list = new List<ValueListItem>();
        public event EventHandler Changed;
        void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }

        public int Count { get { return list.Count; } }
        public ValueListItem this[int index] { get { return list[index]; } }
        public int Add(ValueListItem item) { list.Add(item); OnChanged(); return list.Count - 1; }
        public ValueListItem Add(object dataValue, string displayText) { var it = new ValueListItem(dataValue, displayText); Add(it); return it; }
        public ValueListItem Add(object dataValue) { var it = new ValueListItem(dataValue); Add(it); return it; }
        public void AddRange(ValueListItem[] items) { list.AddRange(items); OnChanged(); }
        public void Remove(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public int IndexOf(ValueListItem item) { return list.IndexOf(item); }
        internal void Sort(bool descending)
        {
            list.Sort((a, b) => (descending ? -1 : 1) * string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture));
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A named list of value items (used by grid columns).</summary>
    public class ValueList
    {
        public ValueList() { }
        public ValueList(int key) { Key = key.ToString(); }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    /// <summary>The value lists of a layout.</summary>
    public class ValueListsCollection : IEnumerable
    {
        readonly List<ValueList> list = new List<ValueList>();
        public int Count { get { return list.Count; } }
        public ValueList this[int index] { get { return list[index]; } }
        public void Add(ValueList v) { list.Add(v); }
        public void AddRange(ValueList[] v) { list.AddRange(v); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
