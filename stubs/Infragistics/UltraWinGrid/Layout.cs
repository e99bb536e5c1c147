// Stand-in for the Infragistics grid controls: layout, bands, columns and summaries (the designer's settings).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Layout of a grid: its bands and the settings that apply to all of them.</summary>
    public class UltraGridLayout
    {
        internal UltraGridBase Grid;
        readonly BandsCollection bands;
        internal UltraGridLayout(UltraGridBase grid) { Grid = grid; bands = new BandsCollection(this); }

        public BandsCollection Bands { get { return bands; } }
        public BandsCollection BandsSerializer { get { return bands; } }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle BorderStyleCaption { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public Color RowConnectorColor { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
    }

    /// <summary>Settings kept for the layout or one band.</summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public int CellSpacing { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeGroupByRow { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>The bands of a layout; the designer adds them through BandsSerializer.Add.</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        readonly List<UltraGridBand> list = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return list.Count; } }
        public UltraGridBand this[int index] { get { return list[index]; } }
        public UltraGridBand this[string key] { get { return list.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public void Add(UltraGridBand band) { band.Layout = layout; band.Index = list.Count; list.Add(band); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>One level of rows: band 0 is the bound table, a child band one relation of it.</summary>
    public class UltraGridBand
    {
        internal UltraGridLayout Layout;
        internal DataTable Table;
        internal DataRelation Relation;
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new ColumnsCollection(this); }

        public string Key { get; set; }
        public int Index { get; internal set; }
        public int ParentIndex { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandHeader Header { get; } = new BandHeader();
        public SummariesCollection Summaries { get; } = new SummariesCollection();
        public string SummaryFooterCaption { get; set; }
        public bool UseRowLayout { get; set; }

        /// <summary>Binds the band to a table: designer columns keep their settings, data columns not in the designer band are added after them.</summary>
        internal void Attach(DataTable table, DataRelation relation)
        {
            Table = table; Relation = relation;
            if (table == null) return;
            foreach (DataColumn dc in table.Columns)
                if (Columns[dc.ColumnName] == null)
                    Columns.Add(new UltraGridColumn(dc.ColumnName) { Header = { VisiblePosition = 1000 + dc.Ordinal } });
        }

        internal bool RowSelectorsShown
        {
            get
            {
                var v = Override.RowSelectors != DefaultableBoolean.Default ? Override.RowSelectors : Layout.Override.RowSelectors;
                return v != DefaultableBoolean.False;
            }
        }
    }

    public class BandHeader
    {
        public Appearance Appearance { get; set; }
        public string Caption { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return list.Count; } }
        public UltraGridColumn this[int index] { get { return list[index]; } }
        public UltraGridColumn this[string key] { get { return list.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        internal int IndexOf(UltraGridColumn column) { return list.IndexOf(column); }
        public void Add(UltraGridColumn column) { column.Band = band; list.Add(column); }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A column of a band; Hidden shows or hides it at once.</summary>
    public class UltraGridColumn
    {
        bool hidden;
        public UltraGridColumn(string key) : this(key, -1, -1) { }
        public UltraGridColumn(string key, int index) : this(key, index, -1) { }
        public UltraGridColumn(string key, int index, int valueListKey) { Key = key; Header = new ColumnHeader(this); }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public ColumnHeader Header { get; private set; }
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (Band != null && Band.Layout != null) Band.Layout.Grid.OnColumnChanged(this); }
        }
        public int Width { get; set; }
        public Activation CellActivation { get; set; }
        public Appearance CellAppearance { get; set; }
        public Control EditorControl { get; set; }
        public string Format { get; set; }
        public bool TabStop { get; set; } = true;
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();

        internal DataColumn DataColumn { get { return Band != null && Band.Table != null ? Band.Table.Columns[Key] : null; } }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        public string Caption { get { return caption ?? column.Key; } set { caption = value; } }
        public int VisiblePosition { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class RowLayoutColumnInfo
    {
        public LabelPosition LabelPosition { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
    }

    /// <summary>A footer total of a band: Sum adds up the source column of the shown rows.</summary>
    public class SummarySettings
    {
        public SummarySettings(string key, SummaryType summaryType, string formula, string sourceColumnKey, int sourceColumnIndex,
            bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition position, string positionColumnKey,
            int positionColumnIndex, bool positionColumnIsInBand)
        {
            // Only the key, summary type and source column key are kept, and the formula, band and
            // position arguments are dropped, so a Formula summary or a chosen position column
            // cannot take effect here, unlike Infragistics, whose summary settings keep them.
            Key = key; SummaryType = summaryType; SourceColumnKey = sourceColumnKey;
        }
        public string Key { get; set; }
        public SummaryType SummaryType { get; set; }
        public string SourceColumnKey { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
    }

    public class SummariesCollection : IEnumerable<SummarySettings>
    {
        readonly List<SummarySettings> list = new List<SummarySettings>();
        public int Count { get { return list.Count; } }
        public SummarySettings this[int index] { get { return list[index]; } }
        public void AddRange(SummarySettings[] items) { list.AddRange(items); }
        public IEnumerator<SummarySettings> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
