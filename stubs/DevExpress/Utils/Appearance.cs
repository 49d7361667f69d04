// Stand-in for DevExpress (not to be had here): the shared appearance types of DevExpress.Utils
// that editors, grids and charts use.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours, font and text layout of a painted element.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _backColor, _foreColor;
        private Image _image;
        private ContentAlignment _imageAlign;

        /// <summary>Raised when a value a control shows (colours, font, image) changes.</summary>
        public event System.EventHandler Changed;

        /// <summary>
        /// Setting BackColor, ForeColor, BorderColor or Image in this stub leaves the matching
        /// Options.Use flags as they are, and only the Font setter sets its flag; DevExpress turns
        /// the matching Use option on whenever an appearance property is assigned.
        /// </summary>
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BorderColor { get; set; }
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }
        public ContentAlignment ImageAlign { get { return _imageAlign; } set { _imageAlign = value; OnChanged(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        private void OnChanged()
        {
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        public Font GetFont()
        {
            return Font;
        }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = ToStringAlignment(TextOptions.HAlignment);
            format.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near
                : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap == WordWrap.NoWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        /// <summary>Draws a text turned by the given angle (270 = bottom to top) inside the bounds.</summary>
        public void DrawVString(GraphicsCache cache, string text, Font font, Brush brush, Rectangle bounds, StringFormat format, int angle)
        {
            Graphics g = cache.Graphics;
            var state = g.Save();
            g.TranslateTransform(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
            g.RotateTransform(angle);
            bool turned = angle % 180 != 0;
            float w = turned ? bounds.Height : bounds.Width, h = turned ? bounds.Width : bounds.Height;
            g.DrawString(text, font, brush, new RectangleF(-w / 2, -h / 2, w, h), format);
            g.Restore(state);
        }

        internal static StringAlignment ToStringAlignment(HorzAlignment alignment)
        {
            return alignment == HorzAlignment.Center ? StringAlignment.Center
                : alignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }

        private static class Control
        {
            public static readonly Font DefaultFont = System.Windows.Forms.Control.DefaultFont;
        }
    }

    /// <summary>The graphics a custom-draw handler paints with.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }
}
