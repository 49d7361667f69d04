// Stand-in for DevExpress (not to be had here): the form and user-control bases and the input box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    internal static class AppearanceBinder
    {
        /// <summary>An appearance whose colours and font go to the control when set (transparent colours are left out).</summary>
        internal static AppearanceObject Bind(Control control)
        {
            var appearance = new AppearanceObject();
            appearance.Changed += (s, e) =>
            {
                if (appearance.BackColor.A != 0)
                    control.BackColor = appearance.BackColor;
                if (appearance.ForeColor.A != 0)
                    control.ForeColor = appearance.ForeColor;
                if (appearance.Options.UseFont)
                    control.Font = appearance.Font;
            };
            return appearance;
        }
    }

    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public Icon Icon { get { return _form.Icon; } set { _form.Icon = value; } }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = AppearanceBinder.Bind(this);
            IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; }
        public FormIconOptions IconOptions { get; }
        /// <summary>
        /// This is only stored; the title shows any tags as plain text, unlike DevExpress, which
        /// formats HTML in the form caption when this is true.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraInputBox
    {
        /// <summary>Asks for one line of text; returns null when the dialog is cancelled.</summary>
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(340, 110) })
            {
                var label = new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true };
                var box = new TextBox { Text = defaultResponse, Location = new Point(12, 36), Width = 316 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(172, 72) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(253, 72) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
