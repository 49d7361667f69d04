// Stand-in for DevExpress (not to be had here): the combo box editors on a WinForms ComboBox and a read-only TextBox with a check list drop-down.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ComboBoxProperties : EditProperties
    {
        internal ComboBoxProperties(ComboBoxEdit owner)
        {
            Owner = owner;
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>SelectedIndexChanged fires on every change of the selection, by the user or by code. The shown text may be
    /// one that is not among the items; DisableTextEditor stops typing.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private bool _quiet;

        public ComboBoxEdit()
        {
            Properties = new ComboBoxProperties(this);
        }

        public ComboBoxProperties Properties { get; }

        /// <summary>A value that is not among the items leaves the selection as it is.</summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                if (value == null || Items.Contains(value))
                    base.SelectedItem = value;
            }
        }

        internal void Quietly(Action action)
        {
            _quiet = true;
            try
            {
                action();
            }
            finally
            {
                _quiet = false;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            base.OnKeyPress(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!_quiet)
                base.OnSelectedIndexChanged(e);
        }
    }

    public class CheckedComboBoxProperties : EditProperties
    {
        internal CheckedComboBoxProperties(CheckedComboBoxEdit owner)
        {
            Owner = owner;
            Items = new CheckedListBoxItemCollection(owner);
        }

        public CheckedListBoxItemCollection Items { get; }
    }

    /// <summary>Shows the checked values; a click opens a drop-down in which the user checks and unchecks items.</summary>
    public class CheckedComboBoxEdit : TextBox
    {
        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            Cursor = Cursors.Hand;
            Properties = new CheckedComboBoxProperties(this);
        }

        public CheckedComboBoxProperties Properties { get; }

        internal void ShowChecked()
        {
            Text = string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var menu = new ContextMenuStrip();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                var entry = new ToolStripMenuItem(item.ToString()) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked, Enabled = item.Enabled };
                entry.CheckedChanged += (s, a) => { item.CheckState = entry.Checked ? CheckState.Checked : CheckState.Unchecked; ShowChecked(); };
                menu.Items.Add(entry);
            }
            menu.Closing += (s, a) => a.Cancel = a.CloseReason == ToolStripDropDownCloseReason.ItemClicked;
            menu.Closed += (s, a) => BeginInvoke((Action)menu.Dispose);
            menu.Show(this, 0, Height);
        }
    }
}
