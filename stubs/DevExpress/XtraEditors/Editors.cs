// Stand-in for DevExpress (not to be had here): the editors, each on its natural WinForms control, with their Properties objects.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the editors' Properties objects.</summary>
    public class EditProperties : ISupportInitialize
    {
        internal Control Owner { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEditProperties : EditProperties
    {
        public bool ReadOnly { get { return ((TextBox)Owner).ReadOnly; } set { ((TextBox)Owner).ReadOnly = value; } }
    }

    public class MemoEditProperties : TextEditProperties
    {
        public ScrollBars ScrollBars { get { return ((TextBox)Owner).ScrollBars; } set { ((TextBox)Owner).ScrollBars = value; } }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() : this(new TextEditProperties())
        {
        }

        protected TextEdit(TextEditProperties properties)
        {
            Properties = properties;
            properties.Owner = this;
        }

        public TextEditProperties Properties { get; }
        public object StyleController { get; set; }
        /// <summary>
        /// Reading gives back the box's text as a string, so a number set here comes back as text
        /// and null comes back as an empty string; DevExpress TextEdit keeps the object as it was
        /// assigned.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = value?.ToString() ?? string.Empty; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new MemoEditProperties())
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new MemoEditProperties Properties => (MemoEditProperties)base.Properties;
    }

    public class SpinEditProperties : EditProperties
    {
        /// <summary>
        /// Zero is a real bound here, so MinValue and MaxValue both 0 pin the value at 0; in
        /// DevExpress, two zeros mean the value is not limited.
        /// </summary>
        public decimal MinValue { get { return ((NumericUpDown)Owner).Minimum; } set { ((NumericUpDown)Owner).Minimum = value; } }
        public decimal MaxValue { get { return ((NumericUpDown)Owner).Maximum; } set { ((NumericUpDown)Owner).Maximum = value; } }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            Properties = new SpinEditProperties { Owner = this };
        }

        public SpinEditProperties Properties { get; }

        /// <summary>Takes any number (a boxed int too); values outside MinValue..MaxValue are clamped.</summary>
        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
        }
    }

    public class DateEditProperties : EditProperties
    {
        private DateTime _minValue, _maxValue;

        public MaskProperties Mask { get; } = new MaskProperties();
        public DateTime MinValue { get { return _minValue; } set { _minValue = value; ((DateEdit)Owner).ApplyRange(); } }
        public DateTime MaxValue { get { return _maxValue; } set { _maxValue = value; ((DateEdit)Owner).ApplyRange(); } }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new DateEditProperties { Owner = this };
        }

        public DateEditProperties Properties { get; }

        /// <summary>Any date can be set from code; MinValue/MaxValue bound what the user picks.</summary>
        public DateTime DateTime
        {
            get { return Value; }
            set
            {
                if (value < MinDate || value > MaxDate)
                {
                    MinDate = MinimumDateTime;
                    MaxDate = MaximumDateTime;
                }
                Value = value;
            }
        }

        internal void ApplyRange()
        {
            DateTime min = Properties.MinValue < MinimumDateTime ? MinimumDateTime : Properties.MinValue;
            DateTime max = Properties.MaxValue == DateTime.MinValue || Properties.MaxValue > MaximumDateTime ? MaximumDateTime : Properties.MaxValue;
            MinDate = MinimumDateTime;
            MaxDate = max < min ? min : max;
            MinDate = min;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new EditProperties { Owner = this };
        }

        public EditProperties Properties { get; }
        public object StyleController { get; set; }
    }

    public class PictureEditProperties : EditProperties
    {
        private PictureSizeMode _sizeMode;
        private AppearanceObject _appearance;

        public AppearanceObject Appearance => _appearance ?? (_appearance = AppearanceBinder.Bind(Owner));
        /// <summary>
        /// PictureAlignment and ShowMenu are only stored. A clipped picture is always centred and
        /// no built-in menu appears, while DevExpress aligns a Clip picture by PictureAlignment and
        /// offers its own image menu when ShowMenu is true.
        /// </summary>
        public ContentAlignment PictureAlignment { get; set; }
        public bool ShowMenu { get; set; }
        public ContextMenuStrip ContextMenuStrip { get { return Owner.ContextMenuStrip; } set { Owner.ContextMenuStrip = value; } }

        public BorderStyles BorderStyle
        {
            get { return ((PictureEdit)Owner).Border; }
            set { ((PictureEdit)Owner).Border = value; }
        }

        public PictureSizeMode SizeMode
        {
            get { return _sizeMode; }
            set
            {
                // Squeeze maps to Zoom, so small images are enlarged too. DevExpress Squeeze only
                // shrinks images larger than the editor.
                _sizeMode = value;
                ((PictureBox)Owner).SizeMode = value == PictureSizeMode.Zoom || value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                    : value == PictureSizeMode.Clip ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.StretchImage;
            }
        }
    }

    public class PictureEdit : PictureBox
    {
        private BorderStyles _border;

        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
            Properties = new PictureEditProperties { Owner = this };
        }

        public PictureEditProperties Properties { get; }
        public object EditValue { get { return Image; } set { Image = value as Image; } }

        internal BorderStyles Border
        {
            get { return _border; }
            set { _border = value; BorderStyle = PanelControl.ToWinForms(value); }
        }
    }
}
