// Stand-in for DevExpress (not to be had here): the grid control. It shows its main view on a DataGridView in
// virtual mode; the view paints every cell and header itself.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;
        private bool _initializing;

        public GridControl()
        {
            Surface = new GridSurface(this);
            Controls.Add(Surface);
        }

        internal GridSurface Surface { get; }

        /// <summary>The bound records; a row handle is the index in this list.</summary>
        internal IList Rows { get; private set; } = new object[0];

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; RefreshDataSource(); }
        }

        public string DataMember { get; set; }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null && value.GridControl == null)
                    value.GridControl = this;
                Rebuild();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>
        /// These are only stored; cells never use these editors. DevExpress uses the repository
        /// items as the columns' in-place editors.
        /// </summary>
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public void RefreshDataSource()
        {
            object source = _dataSource;
            DataSet dataSet = source as DataSet;
            if (dataSet != null && !string.IsNullOrEmpty(DataMember) && dataSet.Tables.Contains(DataMember))
                source = dataSet.Tables[DataMember];
            if (source is IListSource)
                source = ((IListSource)source).GetList();
            Rows = source as IList ?? (source as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
            Rebuild();
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Rebuild();
        }

        internal void Rebuild()
        {
            if (!_initializing)
                (MainView as GridView)?.Rebuild();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Rebuild();
        }
    }

    /// <summary>The DataGridView the main view is shown on; it hands painting and input to the view.</summary>
    internal class GridSurface : DataGridView
    {
        private readonly GridControl _owner;

        internal GridSurface(GridControl owner)
        {
            _owner = owner;
            Dock = DockStyle.Fill;
            VirtualMode = true;
            // Cells never open an editor, whatever OptionsBehavior says; DevExpress edits cells in
            // place when the view allows it.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            BorderStyle = BorderStyle.None;
            BackgroundColor = Color.White;
            EnableHeadersVisualStyles = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            DoubleBuffered = true;
        }

        private GridView View
        {
            get { return _owner.MainView as GridView; }
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            e.Value = View?.GetRowCellDisplayText(e.RowIndex, (GridColumn)Columns[e.ColumnIndex].Tag);
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            View?.PaintCell(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            View?.PaintBands(e.Graphics);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            View?.FitColumns();
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            View?.RaiseClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            View?.RaiseDoubleClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            View?.RaiseMouseMove(e);
        }

        /// <summary>The right button on a selected cell keeps the selection.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (e.Button != MouseButtons.Right || hit.Type != DataGridViewHitTestType.Cell || !this[hit.ColumnIndex, hit.RowIndex].Selected)
                base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
                View?.ShowPopupMenu(e.Location);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                View?.RaiseRowCellClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            View?.RaiseKeyDown(e);
            if (!e.Handled)
                base.OnKeyDown(e);
        }
    }
}
