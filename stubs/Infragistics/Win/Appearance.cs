// Stand-in for the Infragistics WinForms shared appearance type (colours and text alignment of an element).
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Colours and alignment of one element; owners listen to Changed to repaint.</summary>
    public class Appearance
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, foreColorDisabled = Color.Empty, borderColor = Color.Empty;
        public event EventHandler Changed;

        public Appearance() { }
        /// <summary>
        /// The key is ignored in this stub, unlike Infragistics, where this constructor sets the
        /// appearance's Key.
        /// </summary>
        public Appearance(string key) { }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color ForeColorDisabled { get { return foreColorDisabled; } set { foreColorDisabled = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }

        void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>Keeps a control's ForeColor/BackColor in step with an appearance (only colours the appearance has set).</summary>
    internal sealed class AppearanceLink
    {
        readonly System.Windows.Forms.Control control;
        Appearance appearance;
        Color fore = Color.Empty, back = Color.Empty;
        public AppearanceLink(System.Windows.Forms.Control c) { control = c; }
        public Appearance Appearance
        {
            get { if (appearance == null) Appearance = new Appearance(); return appearance; }
            set
            {
                if (appearance != null) appearance.Changed -= Apply;
                appearance = value;
                if (value != null) { value.Changed += Apply; Apply(null, null); }
            }
        }
        void Apply(object s, EventArgs e)
        {
            if (appearance.ForeColor != fore) control.ForeColor = fore = appearance.ForeColor;
            if (appearance.BackColor != back) control.BackColor = back = appearance.BackColor;
        }
    }
}
