// Stand-in for DevExpress (not to be had here): the tab control on a WinForms TabControl, and the MDI manager that keeps MDI children maximised.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        /// <summary>A disabled page cannot be selected.</summary>
        public bool PageEnabled { get; set; } = true;
    }

    /// <summary>SelectedPageChanged fires on every change of the selected page, by the user or by code.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _current;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }

        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage previous = _current;
            _current = SelectedTabPage;
            if (previous != _current)
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, _current));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
        }

        public Form MdiChild { get; }
    }

    /// <summary>Shows the MDI children of MdiParent maximised; SelectedPage is the page of the active child (null without one).</summary>
    public class XtraTabbedMdiManager : Component
    {
        private Form _mdiParent;

        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        public Form MdiParent
        {
            get { return _mdiParent; }
            set
            {
                if (_mdiParent != null)
                    _mdiParent.MdiChildActivate -= MaximiseChild;
                _mdiParent = value;
                if (value != null)
                    value.MdiChildActivate += MaximiseChild;
            }
        }

        public XtraMdiTabPage SelectedPage => _mdiParent?.ActiveMdiChild == null ? null : new XtraMdiTabPage(_mdiParent.ActiveMdiChild);

        private void MaximiseChild(object sender, EventArgs e)
        {
            // The child active once the events are done: a child disposed and replaced activates another in between.
            _mdiParent.BeginInvoke((Action)(() =>
            {
                Form child = _mdiParent.ActiveMdiChild;
                if (child != null && !child.IsDisposed)
                    child.WindowState = FormWindowState.Maximized;
            }));
        }
    }
}
