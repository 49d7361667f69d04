// Stand-in for DevExpress (not to be had here): the panel and the group box with a caption bar.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = ToWinForms(value); }
        }

        public DefaultBoolean AllowHtmlText { get; set; }

        internal static BorderStyle ToWinForms(BorderStyles style)
        {
            return style == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : style == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with its Text in a caption bar at the top (or turned, at the left).</summary>
    public class GroupControl : PanelControl
    {
        private Locations _captionLocation;
        private bool _showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ToolTipController ToolTipController { get; set; }

        public Locations CaptionLocation
        {
            get { return _captionLocation; }
            set { _captionLocation = value; PerformLayout(); Invalidate(); }
        }

        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; PerformLayout(); Invalidate(); }
        }

        private int CaptionSize => _showCaption ? Font.Height + 8 : 0;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                // Only Left moves the caption bar. Every other value, Bottom and Right included,
                // keeps it at the top, whereas DevExpress GroupControl places the caption on the
                // side named.
                if (_captionLocation == Locations.Left)
                    return new Rectangle(r.X + CaptionSize, r.Y, r.Width - CaptionSize, r.Height);
                return new Rectangle(r.X, r.Y + CaptionSize, r.Width, r.Height - CaptionSize);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_showCaption)
                return;
            bool left = _captionLocation == Locations.Left;
            var bar = left ? new Rectangle(0, 0, CaptionSize, ClientSize.Height) : new Rectangle(0, 0, ClientSize.Width, CaptionSize);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                if (left)
                    new AppearanceObject().DrawVString(new GraphicsCache(e.Graphics), Text, Font, brush, bar, format, 270);
                else
                    e.Graphics.DrawString(Text, Font, brush, new Rectangle(bar.X + 4, bar.Y, bar.Width - 8, bar.Height), format);
            }
        }
    }
}
