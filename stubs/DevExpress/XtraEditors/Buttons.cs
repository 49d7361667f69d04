// Stand-in for DevExpress (not to be had here): labels and buttons on WinForms Label and Button.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private ImageAlignToText _imageAlignToText;
        private LabelAutoSizeMode _autoSizeMode;
        private SuperToolTip _superTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = AppearanceBinder.Bind(this);
            Appearance.Changed += (s, e) =>
            {
                Image = Appearance.Image;
                if (Appearance.ImageAlign != 0)
                    ImageAlign = Appearance.ImageAlign;
            };
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// StyleController is only stored and its appearance is never applied, unlike DevExpress,
        /// where a style controller sets the look of the controls bound to it.
        /// </summary>
        public object StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>With an image beside the text the label puts the text left and the image right of it.</summary>
        public ImageAlignToText ImageAlignToText
        {
            get { return _imageAlignToText; }
            set
            {
                _imageAlignToText = value;
                TextAlign = ContentAlignment.MiddleLeft;
                // TopCenter and BottomCenter also put the image to the right of the text here,
                // whereas DevExpress places it above or below the text.
                ImageAlign = value == ImageAlignToText.LeftCenter ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight;
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            // Vertical turns AutoSize off here, so the label keeps its size; in DevExpress,
            // Vertical keeps the width and grows the height to fit wrapped text.
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; (ToolTipController ?? ToolTipController.DefaultController).Tip.SetToolTip(this, value?.ToString()); }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (_imageAlignToText == ImageAlignToText.None || Image == null)
                return size;
            return new Size(size.Width + Image.Width + 4, Math.Max(size.Height, Image.Height));
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.RoyalBlue;
            Font = new Font(Font, FontStyle.Underline);
            Cursor = Cursors.Hand;
        }
    }

    public class ButtonImageOptions
    {
        private readonly ButtonBase _owner;

        internal ButtonImageOptions(ButtonBase owner)
        {
            _owner = owner;
        }

        public Image Image { get { return _owner.Image; } set { _owner.Image = value; } }
    }

    public class SimpleButton : Button
    {
        private ImageLocation _imageLocation;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ImageOptions = new ButtonImageOptions(this);
            Appearance = AppearanceBinder.Bind(this);
            Appearance.Changed += (s, e) => Image = Appearance.Image;
        }

        public AppearanceObject Appearance { get; }
        public ButtonImageOptions ImageOptions { get; }
        public object StyleController { get; set; }

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText
                    : value == ImageLocation.BottomCenter ? TextImageRelation.TextAboveImage
                    : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>A toggle button; buttons with the same non-zero GroupIndex in one parent act as radio buttons.</summary>
    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public event EventHandler CheckedChanged;

        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                BackColor = value ? Color.LightSteelBlue : SystemColors.Control;
                UseVisualStyleBackColor = !value;
                if (value && GroupIndex != 0 && Parent != null)
                {
                    foreach (Control sibling in Parent.Controls)
                    {
                        if (sibling != this && sibling is CheckButton other && other.GroupIndex == GroupIndex)
                            other.Checked = false;
                    }
                }
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = GroupIndex == 0 ? !Checked : true;
            base.OnClick(e);
        }
    }
}
