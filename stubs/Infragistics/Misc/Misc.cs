// Stand-in for the Infragistics label and group box controls on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularInset, RectangularSolid, RectangularDouble, Header, Header3D, HeaderSolid }
    public enum GroupBoxHeaderPosition { Default, TopOnBorder, TopInsideBorder, BottomOnBorder, BottomInsideBorder, LeftOnBorder, LeftInsideBorder, RightOnBorder, RightInsideBorder }
    public enum GroupBoxVerticalTextOrientation { Default, Vertical90JLeft, Vertical270JRight, Horizontal }

    /// <summary>Label whose Appearance colours show.</summary>
    public class UltraLabel : Label
    {
        readonly AppearanceLink link;
        public UltraLabel() { link = new AppearanceLink(this); }
        public Appearance Appearance { get { return link.Appearance; } set { link.Appearance = value; } }
        public UIElementBorderStyle BorderStyleInner { get; set; }
    }

    /// <summary>Group box (frame around its controls).</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// BorderStyle and SupportThemes are only stored here and the plain GroupBox frame is drawn
        /// whatever they hold, unlike Infragistics, which draws the chosen border style.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public bool SupportThemes { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Client panel of an UltraExpandableGroupBox; shown only while the box is expanded.</summary>
    public class UltraExpandableGroupBoxPanel : Panel { }

    /// <summary>
    /// Group box with a clickable header strip (text and +/-): collapsed it shrinks to the header,
    /// expanded it takes ExpandedSize along its docked side and shows its panel.
    /// </summary>
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        /// <summary>
        /// The expanded state is shown as a "[-] " or "[+] " prefix on the header text, unlike
        /// Infragistics, which draws an expansion indicator glyph in the header.
        /// </summary>
        const int Header = 21;
        bool expanded = true;
        Size expandedSize;
        public event EventHandler ExpandedStateChanged;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
        public bool SupportThemes { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        public Size ExpandedSize { get { return expandedSize.IsEmpty ? Size : expandedSize; } set { expandedSize = value; if (expanded) ApplySize(); } }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                if (!value) expandedSize = Size;
                expanded = value;
                ApplySize();
                foreach (Control c in Controls) if (c is UltraExpandableGroupBoxPanel) c.Visible = value;
                PerformLayout();
                Invalidate();
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Bottom header positions count as horizontal here, so the header strip is always laid out
        /// and drawn at the top edge, unlike Infragistics, which places the header at the bottom
        /// for those positions.
        /// </summary>
        bool Vertical { get { return HeaderPosition >= GroupBoxHeaderPosition.LeftOnBorder || (HeaderPosition == GroupBoxHeaderPosition.Default && (Dock == DockStyle.Left || Dock == DockStyle.Right)); } }
        bool HeaderAtRight { get { return HeaderPosition == GroupBoxHeaderPosition.RightOnBorder || HeaderPosition == GroupBoxHeaderPosition.RightInsideBorder; } }

        Rectangle HeaderRect
        {
            get
            {
                if (!Vertical) return new Rectangle(0, 0, Width, Header);
                return new Rectangle(HeaderAtRight ? Width - Header : 0, 0, Header, Height);
            }
        }

        void ApplySize()
        {
            Size full = expandedSize.IsEmpty ? Size : expandedSize;
            if (Vertical) Width = expanded ? full.Width : Header;
            else Height = expanded ? full.Height : Header;
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                if (!Vertical) return new Rectangle(2, Header, Math.Max(0, Width - 4), Math.Max(0, Height - Header - 2));
                return new Rectangle(HeaderAtRight ? 2 : Header, 2, Math.Max(0, Width - Header - 2), Math.Max(0, Height - 4));
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraExpandableGroupBoxPanel) { e.Control.Dock = DockStyle.Fill; e.Control.Visible = expanded; }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && HeaderRect.Contains(e.Location)) Expanded = !Expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var h = HeaderRect;
            using (var b = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(b, h);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            string text = (expanded ? "[-] " : "[+] ") + Text;
            using (var fb = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                if (!Vertical) { g.DrawString(text, Font, fb, h.X + 4, h.Y + (Header - Font.Height) / 2); return; }
                var st = g.Save();
                g.TranslateTransform(h.X + (Header + Font.Height) / 2, h.Y + 4);
                g.RotateTransform(90);
                g.DrawString(text, Font, fb, 0, 0);
                g.Restore(st);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
