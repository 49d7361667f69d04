// Stand-in for DevExpress (not to be had here): a plain layout control that puts each item's control (and caption) at the item's bounds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        private string _text;
        private bool _textVisible = true;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2, 2, 2, 2);
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; LayoutControl?.PerformLayout(); }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; LayoutControl?.PerformLayout(); }
        }

        public bool TextVisible
        {
            get { return _textVisible; }
            set { _textVisible = value; LayoutControl?.PerformLayout(); }
        }

        internal LayoutControlGroup Parent { get; set; }
        internal virtual LayoutControl LayoutControl => Parent?.LayoutControl;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        public bool FillControlToClientArea { get; set; } = true;
        internal Label Caption { get; set; }

        public Control Control
        {
            get { return _control; }
            set { _control = value; LayoutControl?.PerformLayout(); }
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _owner;

        internal LayoutItemCollection(LayoutControlGroup owner)
        {
            _owner = owner;
        }

        public new void Add(BaseLayoutItem item)
        {
            item.Parent = _owner;
            base.Add(item);
            _owner.LayoutControl?.PerformLayout();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
            Padding = new Utils.Padding(10, 10, 10, 10);
        }

        public LayoutItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        internal LayoutControl Owner { get; set; }
        internal override LayoutControl LayoutControl => Owner ?? base.LayoutControl;

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }
    }

    /// <summary>
    /// Places the items of Root at their Location/Size (relative to their group), the right-most and bottom-most items
    /// following the control's size; items without a Size share the group's height, stacked. Hidden items hide their control.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private readonly List<Rectangle> _lines = new List<Rectangle>();
        private readonly List<Tuple<Rectangle, string>> _frames = new List<Tuple<Rectangle, string>>();

        public LayoutControl()
        {
            Root = new LayoutControlGroup { GroupBordersVisible = false };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; value.Owner = this; PerformLayout(); }
        }

        /// <summary>
        /// BeginInit suspends nothing here, so each property set during initialization still runs
        /// PerformLayout, unlike DevExpress, which holds back layout updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _lines.Clear();
            _frames.Clear();
            Place(_root, new Rectangle(Point.Empty, ClientSize), true);
            Invalidate();
        }

        private void Place(LayoutControlGroup group, Rectangle bounds, bool visible)
        {
            Utils.Padding pad = group.Padding;
            int top = group.GroupBordersVisible && group.TextVisible && group != _root ? Font.Height + 6 : 0;
            var area = new Rectangle(bounds.X + pad.Left, bounds.Y + pad.Top + top, bounds.Width - pad.Left - pad.Right, bounds.Height - pad.Top - pad.Bottom - top);
            if (visible && group.GroupBordersVisible && group != _root)
                _frames.Add(Tuple.Create(bounds, group.TextVisible ? group.Text : null));
            Size designed = group.Size.IsEmpty ? area.Size : new Size(group.Size.Width - pad.Left - pad.Right, group.Size.Height - pad.Top - pad.Bottom - top);
            int dx = area.Width - designed.Width, dy = area.Height - designed.Height;
            List<BaseLayoutItem> unsized = group.Items.Where(i => i.Size.IsEmpty && !(i is LayoutControlGroup)).ToList();
            int stackY = area.Y;
            foreach (BaseLayoutItem item in group.Items)
            {
                // Only Never hides an item in this stub, so OnlyInCustomization items stay shown
                // at run time, whereas DevExpress shows those items only while the layout is being
                // customized.
                bool shown = visible && item.Visibility != LayoutVisibility.Never;
                Rectangle r;
                if (unsized.Contains(item))
                {
                    int h = area.Height / unsized.Count;
                    r = new Rectangle(area.X, stackY, area.Width, h);
                    stackY += h;
                }
                else
                {
                    r = new Rectangle(area.X + item.Location.X, area.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                    // MinSize and MaxSize are read here whatever SizeConstraintsType holds,
                    // whereas DevExpress applies them only when SizeConstraintsType is Custom.
                    if (item.Location.X + item.Size.Width >= designed.Width && (item.MaxSize.Width == 0 || item.MaxSize.Width > r.Width))
                    {
                        // Narrower than designed: no narrower than its MinSize (80 px without one), moved left to stay inside.
                        int width = Math.Max(r.Width + dx, Math.Min(r.Width, item.MinSize.Width > 0 ? item.MinSize.Width : 80));
                        r.X -= width - r.Width - dx;
                        r.Width = width;
                    }
                    if (item.Location.Y + item.Size.Height >= designed.Height && (item.MaxSize.Height == 0 || item.MaxSize.Height > r.Height))
                        r.Height = Math.Max(0, r.Height + dy);
                }
                if (item is LayoutControlGroup inner)
                    Place(inner, r, shown);
                else if (item is LayoutControlItem controlItem)
                    PlaceItem(controlItem, r, shown);
                else if (item is SimpleSeparator && shown)
                    _lines.Add(r);
            }
        }

        private void PlaceItem(LayoutControlItem item, Rectangle r, bool shown)
        {
            r = new Rectangle(r.X + item.Padding.Left, r.Y + item.Padding.Top, r.Width - item.Padding.Left - item.Padding.Right, r.Height - item.Padding.Top - item.Padding.Bottom);
            bool caption = shown && item.TextVisible && !string.IsNullOrEmpty(item.Text);
            if (caption && item.Caption == null)
            {
                item.Caption = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                Controls.Add(item.Caption);
            }
            if (item.Caption != null)
            {
                item.Caption.Visible = caption;
                item.Caption.Text = item.Text;
                if (item.AppearanceItemCaption.Options.UseFont)
                    item.Caption.Font = item.AppearanceItemCaption.Font;
            }
            if (caption)
            {
                Size text = TextRenderer.MeasureText(item.Text, item.Caption.Font);
                // Any TextLocation other than Top puts the caption on the left in this stub,
                // whereas DevExpress also places captions at the right or at the bottom.
                if (item.TextLocation == Locations.Top)
                {
                    int h = item.TextSize.Height > 0 ? item.TextSize.Height : text.Height;
                    item.Caption.Bounds = new Rectangle(r.X, r.Y, r.Width, h);
                    r = new Rectangle(r.X, r.Y + h + 4, r.Width, r.Height - h - 4);
                }
                else
                {
                    int w = item.TextSize.Width > 0 ? item.TextSize.Width : text.Width;
                    item.Caption.Bounds = new Rectangle(r.X, r.Y, w, r.Height);
                    r = new Rectangle(r.X + w + 4, r.Y, r.Width - w - 4, r.Height);
                }
            }
            if (item.Control == null)
                return;
            if (item.Control.Parent != this)
                Controls.Add(item.Control);
            item.Control.Visible = shown;
            if (shown)
                item.Control.Bounds = r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Rectangle line in _lines)
                e.Graphics.DrawLine(SystemPens.ControlDark, line.X, line.Y + line.Height / 2, line.Right, line.Y + line.Height / 2);
            foreach (var frame in _frames)
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, frame.Item1.X, frame.Item1.Y, frame.Item1.Width - 1, frame.Item1.Height - 1);
                if (frame.Item2 != null)
                    TextRenderer.DrawText(e.Graphics, frame.Item2, Font, new Point(frame.Item1.X + 6, frame.Item1.Y + 3), ForeColor);
            }
        }
    }
}
