// Stand-in for DevExpress (not to be had here): the wait form, shown without a modal loop on the caller's thread.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form that shows a caption and a description.</summary>
    public class WaitForm : XtraForm
    {
        private string _caption = string.Empty, _description = string.Empty;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(260, 66);
            BackColor = Color.White;
        }

        public virtual void SetCaption(string caption)
        {
            _caption = caption;
            Refresh();
        }

        public virtual void SetDescription(string description)
        {
            _description = description;
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, _caption, bold, new Point(14, 14), ForeColor);
            TextRenderer.DrawText(e.Graphics, _description, Font, new Point(14, 38), ForeColor);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// One wait form at a time: ShowForm while one is open and CloseForm while none is open do nothing.
    /// </summary>
    public class SplashScreenManager
    {
        private readonly Form _form;

        private SplashScreenManager(Form form)
        {
            _form = form;
        }

        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened = false)
        {
            if (Default != null)
                return;
            var form = (Form)Activator.CreateInstance(formType);
            // Screen coordinates also for an MDI child; not topmost, so a dialog opened meanwhile covers it.
            Rectangle area = parentForm != null && parentForm.Visible ? parentForm.RectangleToScreen(parentForm.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
            Default = new SplashScreenManager(form);
            form.Show();
            Application.DoEvents();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed = false)
        {
            if (Default == null)
                return;
            Default._form.Close();
            Default._form.Dispose();
            Default = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            (_form as XtraWaitForm.WaitForm)?.SetCaption(caption);
        }

        public void SetWaitFormDescription(string description)
        {
            (_form as XtraWaitForm.WaitForm)?.SetDescription(description);
        }
    }
}
