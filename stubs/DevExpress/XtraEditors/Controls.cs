// Stand-in for DevExpress (not to be had here): option enums, editor buttons and item collections of the editors.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }

    public enum ImageLocation { Default, MiddleLeft, MiddleRight, TopCenter, BottomCenter }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Plus, Minus, Delete, OK, Search, Clear }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>The items of a combo box editor, kept in the wrapped ComboBox.</summary>
    public class ComboBoxItemCollection
    {
        /// <summary>
        /// This stub has no Count, indexer or Remove and forwards each call to the owner, while the
        /// DevExpress item collection offers all three.
        /// </summary>
        private readonly ComboBoxEdit _owner;

        internal ComboBoxItemCollection(ComboBoxEdit owner)
        {
            _owner = owner;
        }

        public void BeginUpdate()
        {
            _owner.BeginUpdate();
        }

        public void EndUpdate()
        {
            _owner.EndUpdate();
        }

        public int Add(object item)
        {
            return _owner.Items.Add(item);
        }

        public void Insert(int index, object item)
        {
            _owner.Items.Insert(index, item);
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
                _owner.Items.Add(item);
        }

        /// <summary>Empties the list without raising SelectedIndexChanged.</summary>
        public void Clear()
        {
            _owner.Quietly(() => _owner.Items.Clear());
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, CheckState checkState, bool enabled)
        {
            Value = value;
            CheckState = checkState;
            Enabled = enabled;
        }

        public object Value { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }

        public override string ToString()
        {
            return Value?.ToString() ?? string.Empty;
        }
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        /// <summary>
        /// The items live in this list, and Add and Clear call the owner's ShowChecked each time.
        /// There is no Count or indexer here, which the DevExpress collection has.
        /// </summary>
        private readonly List<CheckedListBoxItem> _items = new List<CheckedListBoxItem>();
        private readonly CheckedComboBoxEdit _owner;

        internal CheckedListBoxItemCollection(CheckedComboBoxEdit owner)
        {
            _owner = owner;
        }

        public void Add(object value, CheckState checkState, bool enabled)
        {
            _items.Add(new CheckedListBoxItem(value, checkState, enabled));
            _owner.ShowChecked();
        }

        public void Clear()
        {
            _items.Clear();
            _owner.ShowChecked();
        }

        public IEnumerator<CheckedListBoxItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
