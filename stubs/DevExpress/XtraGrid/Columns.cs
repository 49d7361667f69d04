// Stand-in for DevExpress (not to be had here): grid columns, their collection and sort entries.
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private bool _visible;
        private int _visibleIndex = -1;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";

        /// <summary>Shown columns are ordered by VisibleIndex; one made visible without an index comes last.</summary>
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; if (!value) _visibleIndex = -1; }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; _visible = value >= 0; }
        }

        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        /// <summary>
        /// This is never read, so a column can grow wider than it. DevExpress keeps a column no
        /// wider than a nonzero MaxWidth.
        /// </summary>
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public override string ToString()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            _view.LayoutChanged();
        }
    }

    /// <summary>A sort entry of the designer; the stand-in shows rows in the order of the bound list.</summary>
    public class GridColumnSortInfo
    {
        /// <summary>
        /// Both arguments are ignored. DevExpress keeps them as the entry's Column and SortOrder
        /// and sorts the view by them.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
        }
    }
}
