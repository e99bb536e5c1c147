// Stand-in for the Infragistics toolbars manager: toolbars shown as a ToolStrip inside the top dock area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyInMenus, ImageAndText, TextOnlyAlways }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    /// <summary>Properties shared by every instance of a tool key (those of the manager's root tool).</summary>
    public class SharedProps
    {
        string caption;
        bool visible = true, enabled = true;
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    /// <summary>Properties of one placement of a tool on a toolbar.</summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public bool RecentlyUsed { get; set; }
    }

    public abstract class ToolBase
    {
        readonly SharedProps ownProps = new SharedProps();
        internal UltraToolbarsManager Manager;
        protected ToolBase(string key) { Key = key; }
        public string Key { get; private set; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        /// <summary>The root tool's props when this tool sits on a toolbar of a manager holding the same key.</summary>
        public SharedProps SharedProps
        {
            get
            {
                var root = Manager == null ? null : Manager.Tools[Key];
                return root != null && root != this ? root.SharedProps : ownProps;
            }
        }
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class LabelTool : ToolBase { public LabelTool(string key) : base(key) { } }
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public Control Control { get; set; }
    }

    /// <summary>Tools keyed by Key.</summary>
    public class ToolsCollection : IEnumerable
    {
        readonly List<ToolBase> list = new List<ToolBase>();
        readonly Action<ToolBase> added;
        internal ToolsCollection(Action<ToolBase> added) { this.added = added; }
        public int Count { get { return list.Count; } }
        public ToolBase this[int index] { get { return list[index]; } }
        public ToolBase this[string key] { get { return list.Find(t => t.Key == key); } }
        public void AddRange(ToolBase[] tools) { foreach (var t in tools) { list.Add(t); added(t); } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraToolbar
    {
        internal UltraToolbarsManager Manager;
        public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(t => t.Manager = Manager); }
        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    public class ToolbarsCollection : IEnumerable
    {
        readonly List<UltraToolbar> list = new List<UltraToolbar>();
        readonly UltraToolbarsManager owner;
        internal ToolbarsCollection(UltraToolbarsManager owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public UltraToolbar this[int index] { get { return list[index]; } }
        public UltraToolbar this[string key] { get { return list.Find(t => t.Key == key); } }
        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var tb in toolbars)
            {
                list.Add(tb);
                tb.Manager = owner;
                foreach (ToolBase t in tb.Tools) t.Manager = owner;
            }
            owner.Rebuild();
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Holds the tools and toolbars; the top dock area shows them; a click raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        public UltraToolbarsManager() { Toolbars = new ToolbarsCollection(this); Tools = new ToolsCollection(t => { t.Manager = this; t.SharedProps.Changed += delegate { Rebuild(); }; }); }
        public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public event ToolClickEventHandler ToolClick;
        public ToolbarsCollection Toolbars { get; private set; }
        public ToolsCollection Tools { get; private set; }
        public Appearance Appearance { get; set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public bool LockToolbars { get; set; }
        public bool MdiMergeable { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// LockToolbars, MdiMergeable, ShowFullMenusDelay, ShowQuickCustomizeButton and Appearance
        /// are only stored here, and nothing this stub shows reads them, unlike Infragistics, where
        /// for example a quick customize button is drawn on the toolbars.
        /// </summary>
        public bool ShowQuickCustomizeButton { get; set; }

        internal void OnToolClick(ToolBase tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); }
        internal void Rebuild() { foreach (var d in DockAreas) d.Rebuild(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Rebuild(); }
    }

    /// <summary>
    /// Dock area of a form edge. The top one shows every toolbar as a ToolStrip: one item per tool, named by the
    /// tool's Key (buttons raise ToolClick on click or PerformClick, labels show their caption, container tools host their Control).
    /// </summary>
    public class UltraToolbarsDockArea : Control
    {
        UltraToolbarsManager manager;
        DockedPosition position;
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };

        public UltraToolbarsDockArea() { Controls.Add(strip); strip.Visible = false; }
        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                if (manager != null) manager.DockAreas.Remove(this);
                manager = value;
                if (value != null) value.DockAreas.Add(this);
                Rebuild();
            }
        }
        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
                Rebuild();
            }
        }

        internal void Rebuild()
        {
            // Only a Top dock area shows tools in this stub, so areas docked to the other edges
            // stay empty and floating toolbars never appear, unlike Infragistics, which lays each
            // toolbar out in whichever area it is docked to.
            if (manager == null || position != DockedPosition.Top) return;
            strip.SuspendLayout();
            foreach (ToolStripItem old in strip.Items) if (old is ToolStripControlHost) ((ToolStripControlHost)old).Control.Parent = null;
            strip.Items.Clear();
            // Every toolbar's tools go one after another into a single ToolStrip, so each
            // toolbar's Text, DockedRow and DockedColumn change nothing here, unlike Infragistics,
            // which draws each toolbar as a separate bar at its own row and column.
            foreach (UltraToolbar tb in manager.Toolbars)
                foreach (ToolBase tool in tb.Tools)
                {
                    var sp = tool.SharedProps;
                    if (!sp.Visible) continue;
                    if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    ToolStripItem item;
                    var cc = tool as ControlContainerTool;
                    var root = manager.Tools[tool.Key] as ControlContainerTool;
                    var ctl = cc != null ? (cc.Control ?? (root == null ? null : root.Control)) : null;
                    if (ctl != null) item = new ToolStripControlHost(ctl) { AutoSize = false, Size = ctl.Size };
                    else if (tool is ButtonTool)
                    {
                        var t = tool;
                        // Buttons always show text only and no image, whatever
                        // SharedProps.DisplayStyle holds, unlike Infragistics, which honours the
                        // display style.
                        item = new ToolStripButton(sp.Caption ?? tool.Key) { DisplayStyle = ToolStripItemDisplayStyle.Text };
                        item.Click += delegate { manager.OnToolClick(t); };
                    }
                    else item = new ToolStripLabel(sp.Caption ?? "");
                    item.Name = tool.Key;
                    item.Enabled = sp.Enabled;
                    strip.Items.Add(item);
                }
            strip.Visible = strip.Items.Count > 0;
            strip.ResumeLayout();
            if (strip.Visible && Height < strip.PreferredSize.Height) Height = strip.PreferredSize.Height;
        }
    }
}
