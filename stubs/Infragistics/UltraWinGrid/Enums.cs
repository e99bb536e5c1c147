// Stand-in for the Infragistics grid controls: the grid's enums, event arguments and handler types.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum LabelPosition { Default, None, Top, Bottom, Left, Right, LabelOnly }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum RowSelectorNumberStyle { Default, None, VisibleIndex, ListIndex, RowIndex }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree, Synchronized }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum RowLayoutSizing { None, Horizontal, Vertical, Both }
    public enum SummaryType { Average, Formula, Minimum, Maximum, Sum, Count, Custom }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    public enum UltraComboStyle { Default, DropDown, DropDownList }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
}
