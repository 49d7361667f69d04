// Stand-in for DevExpress (not to be had here): tool-tip controllers and super tips, shown through a WinForms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        internal ToolTip Tip { get; } = new ToolTip { ShowAlways = true };

        public int AutoPopDelay { get { return Tip.AutoPopDelay; } set { Tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return Tip.InitialDelay; } set { Tip.InitialDelay = value; } }
    }

    /// <summary>Sets up the application-wide default tool-tip controller.</summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public ToolTipController DefaultController => ToolTipController.DefaultController;

        /// <summary>
        /// The body is empty here, so the allow value is ignored and nothing about HTML text
        /// changes for the control; in DevExpress this call sets whether tool tips shown for that
        /// control may use HTML formatting.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow)
        {
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    public class SuperToolTip
    {
        private string _text;

        public void Setup(SuperToolTipSetupArgs args)
        {
            _text = string.IsNullOrEmpty(args.Title.Text) ? args.Contents.Text : args.Title.Text + "\n\n" + args.Contents.Text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
