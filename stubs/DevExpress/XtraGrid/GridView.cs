// Stand-in for DevExpress (not to be had here): the grid view with its options, appearances, events and hit
// information. A row handle is the index in the bound list; the view never edits.
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Drawing
{
    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public Rectangle CaptionRect { get; set; }
        internal string Caption { get; set; }
        internal AppearanceObject Appearance { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum ScrollVisibility { Never, Always, Auto }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private int _lockCount;

        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        protected bool IsLocked
        {
            get { return _lockCount > 0; }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public void BeginUpdate()
        {
            _lockCount++;
        }

        public void EndUpdate()
        {
            if (_lockCount > 0)
                _lockCount--;
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (!IsLocked && GridControl != null && GridControl.MainView == this)
                GridControl.Rebuild();
        }
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public GraphicsCache Cache { get; internal set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public AppearanceObject Appearance { get; internal set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }

        /// <summary>Paints the cell as the grid would: background, text and grid lines.</summary>
        public void DefaultDraw()
        {
            GridPaint.DrawCell(this);
        }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public ObjectInfoArgs Info { get; internal set; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    /// <summary>Arguments of the header custom-draw events (column and band headers).</summary>
    public class HeaderCustomDrawEventArgs : EventArgs
    {
        internal HeaderCustomDrawEventArgs(HeaderObjectInfoArgs info)
        {
            Info = info;
        }

        public HeaderObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get { return Info.Appearance; } }
        public ObjectPainter Painter { get { return GridPaint.HeaderPainter; } }
        public GraphicsCache Cache { get { return Info.Cache; } }
        public bool Handled { get; set; }
    }

    internal static class GridPaint
    {
        internal static readonly Color HeaderBackColor = Color.FromArgb(246, 246, 246);
        internal static readonly ObjectPainter HeaderPainter = new ObjectPainter(info => DrawHeader((HeaderObjectInfoArgs)info));

        /// <summary>Layers appearances: each later one overrides the colours, font and text options it sets.</summary>
        internal static AppearanceObject Merge(params AppearanceObject[] layers)
        {
            AppearanceObject result = new AppearanceObject();
            foreach (AppearanceObject layer in layers.Where(l => l != null))
            {
                if (!layer.BackColor.IsEmpty && layer.BackColor != Color.Transparent)
                    result.BackColor = layer.BackColor;
                if (!layer.ForeColor.IsEmpty && layer.ForeColor != Color.Transparent)
                    result.ForeColor = layer.ForeColor;
                if (layer.Options.UseFont)
                    result.Font = layer.Font;
                if (layer.TextOptions.HAlignment != HorzAlignment.Default)
                    result.TextOptions.HAlignment = layer.TextOptions.HAlignment;
                if (layer.TextOptions.VAlignment != VertAlignment.Default)
                    result.TextOptions.VAlignment = layer.TextOptions.VAlignment;
                if (layer.TextOptions.WordWrap != WordWrap.Default)
                    result.TextOptions.WordWrap = layer.TextOptions.WordWrap;
            }
            return result;
        }

        internal static HeaderObjectInfoArgs HeaderInfo(Rectangle bounds, string caption, GraphicsCache cache, params AppearanceObject[] layers)
        {
            return new HeaderObjectInfoArgs { Bounds = bounds, CaptionRect = Rectangle.Inflate(bounds, -3, -2), Caption = caption, Cache = cache, Appearance = Merge(layers) };
        }

        private static void DrawHeader(HeaderObjectInfoArgs info)
        {
            Graphics g = info.Cache.Graphics;
            Rectangle r = info.Bounds;
            AppearanceObject app = info.Appearance;
            using (Brush back = new SolidBrush(app.BackColor.IsEmpty ? HeaderBackColor : app.BackColor))
                g.FillRectangle(back, r);
            g.DrawRectangle(Pens.Silver, r.X, r.Y, r.Width - 1, r.Height - 1);
            DrawText(g, info.Caption, app, info.CaptionRect);
        }

        internal static void DrawCell(RowCellCustomDrawEventArgs e)
        {
            Rectangle r = e.Bounds;
            using (Brush back = new SolidBrush(e.Appearance.BackColor.IsEmpty ? Color.White : e.Appearance.BackColor))
                e.Graphics.FillRectangle(back, r);
            e.Graphics.DrawLine(Pens.LightGray, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            e.Graphics.DrawLine(Pens.LightGray, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            DrawText(e.Graphics, e.DisplayText, e.Appearance, Rectangle.Inflate(r, -3, -2));
        }

        private static void DrawText(Graphics g, string text, AppearanceObject app, Rectangle r)
        {
            using (Brush fore = new SolidBrush(app.ForeColor.IsEmpty ? Color.Black : app.ForeColor))
            using (StringFormat format = app.GetStringFormat())
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, app.GetFont(), fore, r, format);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowIndicator, Column, Band }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridView.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
    }

    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        internal RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridHitInfo hitInfo)
        {
            HitInfo = hitInfo;
        }

        public GridHitInfo HitInfo { get; }
        public DXPopupMenu Menu { get; } = new DXPopupMenu();
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : HeaderCustomDrawEventArgs
    {
        internal ColumnHeaderCustomDrawEventArgs(GridColumn column, HeaderObjectInfoArgs info) : base(info)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        /// <summary>
        /// This is never painted. DevExpress applies it only with
        /// OptionsView.EnableAppearanceEvenRow, which this view lacks.
        /// </summary>
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject { BackColor = Color.FromArgb(200, 220, 245) };
        public AppearanceObject FocusedRow { get; } = new AppearanceObject { BackColor = Color.FromArgb(225, 235, 250) };
        public AppearanceObject SelectedRow { get; } = new AppearanceObject { BackColor = Color.FromArgb(200, 220, 245) };
        /// <summary>
        /// This is never applied, and EnableAppearanceHideSelection is not read, so selected cells
        /// look the same when the grid loses focus. DevExpress switches selected rows to this
        /// appearance then.
        /// </summary>
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    /// <summary>
    /// All four are only stored. This view never edits, adds or deletes rows, whatever they say.
    /// </summary>
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// These are only stored. Columns can't be sorted, grouped, filtered, hidden or moved here, as
    /// the DataGridView columns are built not sortable, while DevExpress honours each of these
    /// switches.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
    }

    /// <summary>
    /// These are only stored; this view has no built-in column, footer or group panel menu.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
    }

    /// <summary>
    /// Only RowAutoHeight, ColumnAutoWidth, EnableAppearanceOddRow and ShowColumnHeaders are read.
    /// No group panel, filter panel, auto-filter row or merged cells are ever shown, though
    /// DevExpress shows the group panel by default.
    /// </summary>
    public class GridOptionsView
    {
        public bool RowAutoHeight { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// This is never read. The surface always selects single cells, or whole rows from the row
        /// header, whereas RowSelect in DevExpress selects whole rows.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class GridOptionsLayout
    {
        public GridOptionsLayoutColumns Columns { get; } = new GridOptionsLayoutColumns();
    }

    public class GridOptionsLayoutColumns
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class GridView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        private ContextMenuStrip _menu;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// This is the same object as Appearance, so writing to it changes Appearance. In
        /// DevExpress, PaintAppearance holds the merged settings actually used for painting.
        /// </summary>
        public GridViewAppearances PaintAppearance { get { return Appearance; } }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        /// <summary>
        /// BorderStyle, ScrollStyle, HorzScrollVisibility and ActiveFilterEnabled below are only
        /// stored and change nothing on screen.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>
        /// This is always false, as no cell editor ever opens. DevExpress returns true while a cell
        /// editor is open.
        /// </summary>
        public bool IsEditing { get { return false; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseMove;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        // The stand-in never groups rows, so there are no group rows to draw.
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow { add { } remove { } }
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        private IList Rows
        {
            get { return GridControl != null ? GridControl.Rows : new object[0]; }
        }

        internal DataGridView Surface
        {
            get { return GridControl?.MainView == this ? GridControl.Surface : null; }
        }

        /// <summary>The shown columns in display order.</summary>
        public List<GridColumn> VisibleColumns
        {
            get { return GetVisibleColumns().ToList(); }
        }

        protected virtual IEnumerable<GridColumn> GetVisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        }

        public int RowCount { get { return Rows.Count; } }
        public int DataRowCount { get { return Rows.Count; } }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;
        }

        /// <summary>Reads a field by name: a column of a DataRow, otherwise a property of the record.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            DataRow dataRow = row is DataRowView ? ((DataRowView)row).Row : row as DataRow;
            if (dataRow != null)
                return dataRow.Table.Columns.Contains(fieldName) ? dataRow[fieldName] : null;
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        /// <summary>
        /// This is a plain Convert.ToString of the value, so no DisplayFormat or ColumnEdit
        /// formatting is applied as in DevExpress. Null and DBNull give an empty string.
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : GetRowCellDisplayText(rowHandle, column.FieldName);
        }

        public int FocusedRowHandle
        {
            get
            {
                DataGridViewCell cell = Surface?.CurrentCell;
                return cell != null ? cell.RowIndex : Rows.Count > 0 ? 0 : InvalidRowHandle;
            }
            set
            {
                DataGridView s = Surface;
                if (s != null && value >= 0 && value < s.RowCount && s.ColumnCount > 0)
                    s.CurrentCell = s[Math.Max(s.CurrentCellAddress.X, 0), value];
            }
        }

        private GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = Surface?.CurrentCell;
                return cell != null ? ColumnAt(cell.ColumnIndex) : GetVisibleColumns().FirstOrDefault();
            }
        }

        public string GetFocusedDisplayText()
        {
            return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);
        }

        /// <summary>The selected cells ordered by row, then by shown column.</summary>
        public GridCell[] GetSelectedCells()
        {
            DataGridView s = Surface;
            if (s == null)
                return new GridCell[0];
            return s.SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex)
                .Select(c => new GridCell(c.RowIndex, ColumnAt(c.ColumnIndex))).ToArray();
        }

        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            return GetSelectedCells().Where(c => c.RowHandle == rowHandle).Select(c => c.Column).ToArray();
        }

        public int[] GetSelectedRows()
        {
            return GetSelectedCells().Select(c => c.RowHandle).Distinct().ToArray();
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public int GetChildRowCount(int rowHandle)
        {
            return 0;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            DataGridView s = Surface;
            if (s == null)
                return info;
            DataGridView.HitTestInfo hit = s.HitTest(point.X, point.Y);
            if (hit.ColumnIndex >= 0)
                info.Column = ColumnAt(hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.HitTest = GridHitTest.Row;
                info.RowHandle = hit.RowIndex;
                info.InRow = info.InRowCell = true;
            }
            else if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.HitTest = GridHitTest.RowIndicator;
                info.RowHandle = hit.RowIndex;
                info.InRow = true;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = point.Y < BandPanelHeight ? GridHitTest.Band : GridHitTest.Column;
                if (info.HitTest == GridHitTest.Band)
                    info.Column = null;
            }
            return info;
        }

        /// <summary>Widens each shown column to fit its texts.</summary>
        public void BestFitColumns()
        {
            DataGridView s = Surface;
            if (s == null)
                return;
            // Captions are painted by the view, not held in the DataGridView header cells, so the
            // measured width covers only cell texts, unlike DevExpress, whose best fit also fits
            // the caption. With ColumnAutoWidth, FitColumns then scales the widths to the grid
            // again.
            foreach (DataGridViewColumn column in s.Columns)
                ((GridColumn)column.Tag).Width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
            LayoutChanged();
        }

        // The stand-in has no find panel.
        public void ShowFindPanel()
        {
        }

        private GridColumn ColumnAt(int index)
        {
            return (GridColumn)Surface.Columns[index].Tag;
        }

        /// <summary>Height of the band headers above the column headers (none in a plain grid view).</summary>
        internal virtual int BandPanelHeight
        {
            get { return 0; }
        }

        internal virtual void PaintBands(Graphics graphics)
        {
        }

        /// <summary>Brings the DataGridView in line with the shown columns, the options and the bound rows.</summary>
        internal void Rebuild()
        {
            DataGridView s = Surface;
            if (s == null || IsLocked)
                return;
            List<GridColumn> columns = VisibleColumns;
            if (!columns.SequenceEqual(s.Columns.Cast<DataGridViewColumn>().Select(c => (GridColumn)c.Tag)))
            {
                s.RowCount = 0;
                s.Columns.Clear();
                foreach (GridColumn column in columns)
                    s.Columns.Add(new DataGridViewTextBoxColumn { Tag = column, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            foreach (DataGridViewColumn dc in s.Columns)
            {
                GridColumn column = (GridColumn)dc.Tag;
                dc.MinimumWidth = Math.Max(2, column.MinWidth);
                dc.Width = Math.Max(column.Width, dc.MinimumWidth);
                dc.Resizable = column.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
            }
            s.MultiSelect = OptionsSelection.MultiSelect;
            int rowCount = s.ColumnCount > 0 ? Rows.Count : 0;
            if (s.RowCount != rowCount)
                s.RowCount = rowCount;
            FitColumns();
            s.Invalidate();
        }

        /// <summary>With ColumnAutoWidth the shown columns share the grid's width in proportion to their Width; then the heights follow.</summary>
        internal void FitColumns()
        {
            DataGridView s = Surface;
            if (s == null)
                return;
            if (OptionsView.ColumnAutoWidth && s.ColumnCount > 0)
            {
                int free = s.ClientSize.Width - (s.RowHeadersVisible ? s.RowHeadersWidth : 0) - SystemInformation.VerticalScrollBarWidth;
                int total = s.Columns.Cast<DataGridViewColumn>().Sum(c => ((GridColumn)c.Tag).Width);
                // FixedWidth columns are scaled with the rest. DevExpress keeps a FixedWidth
                // column at its width when ColumnAutoWidth shares out the space.
                foreach (DataGridViewColumn dc in s.Columns)
                    dc.Width = Math.Max(dc.MinimumWidth, ((GridColumn)dc.Tag).Width * free / Math.Max(total, 1));
            }
            FitHeights(s);
        }

        /// <summary>Sizes the header panel to the captions and, with RowAutoHeight, each row to its wrapped texts.</summary>
        private void FitHeights(DataGridView s)
        {
            Font font = Appearance.HeaderPanel.GetFont();
            int columnHeader = ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : s.Columns.Cast<DataGridViewColumn>()
                .Select(c => TextHeight(((GridColumn)c.Tag).ToString(), font, c.Width)).DefaultIfEmpty(font.Height + 8).Max();
            int header = BandPanelHeight + (OptionsView.ShowColumnHeaders ? columnHeader : 0);
            s.ColumnHeadersVisible = header > 0;
            if (header > 0)
                s.ColumnHeadersHeight = header;
            if (!OptionsView.RowAutoHeight)
                return;
            font = Appearance.Row.GetFont();
            for (int row = 0; row < s.RowCount; row++)
                s.Rows[row].Height = Math.Max(s.RowTemplate.Height, s.Columns.Cast<DataGridViewColumn>()
                    .Max(c => TextHeight(GetRowCellDisplayText(row, (GridColumn)c.Tag), font, c.Width)));
        }

        private static int TextHeight(string text, Font font, int width)
        {
            return TextRenderer.MeasureText(text, font, new Size(Math.Max(width - 6, 10), 0), TextFormatFlags.WordBreak).Height + 8;
        }

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            e.Handled = true;
            GridColumn column = ColumnAt(e.ColumnIndex);
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            if (e.RowIndex < 0)
            {
                PaintColumnHeader(column, e.CellBounds, cache);
                return;
            }
            int row = e.RowIndex;
            AppearanceObject appearance = GridPaint.Merge(Appearance.Row,
                OptionsView.EnableAppearanceOddRow && row % 2 == 1 ? Appearance.OddRow : null, column.AppearanceCell);
            appearance.BackColor = appearance.BackColor.IsEmpty ? Color.White : appearance.BackColor;
            appearance.ForeColor = appearance.ForeColor.IsEmpty ? Color.Black : appearance.ForeColor;
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(row, column, appearance));
            Point focused = Surface.CurrentCellAddress;
            if (focused.X == e.ColumnIndex && focused.Y == row)
                appearance = OptionsSelection.EnableAppearanceFocusedCell ? GridPaint.Merge(appearance, Appearance.FocusedCell) : appearance;
            else if ((e.State & DataGridViewElementStates.Selected) != 0)
                appearance = GridPaint.Merge(appearance, Appearance.SelectedRow);
            else if (focused.Y == row && OptionsSelection.EnableAppearanceFocusedRow)
                appearance = GridPaint.Merge(appearance, Appearance.FocusedRow);
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs
            {
                RowHandle = row, Column = column, Bounds = e.CellBounds, Cache = cache, Appearance = appearance,
                DisplayText = GetRowCellDisplayText(row, column)
            };
            CustomDrawCell?.Invoke(this, args);
            if (!args.Handled)
                args.DefaultDraw();
        }

        private void PaintColumnHeader(GridColumn column, Rectangle bounds, GraphicsCache cache)
        {
            using (Brush back = new SolidBrush(GridPaint.HeaderBackColor))
                cache.Graphics.FillRectangle(back, bounds);
            int bands = BandPanelHeight;
            if (bounds.Height <= bands)
                return;
            Rectangle r = new Rectangle(bounds.X, bounds.Y + bands, bounds.Width, bounds.Height - bands);
            ColumnHeaderCustomDrawEventArgs args = new ColumnHeaderCustomDrawEventArgs(column, GridPaint.HeaderInfo(r,
                column.OptionsColumn.ShowCaption ? column.ToString() : "", cache, Appearance.HeaderPanel, column.AppearanceHeader));
            CustomDrawColumnHeader?.Invoke(this, args);
            if (!args.Handled)
                args.Painter.DrawObject(args.Info);
        }

        internal void RaiseClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void RaiseDoubleClick(MouseEventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal void RaiseMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void RaiseRowCellClick(DataGridViewCellMouseEventArgs e)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, ColumnAt(e.ColumnIndex)));
        }

        /// <summary>Right click: focuses the clicked cell unless it is selected, then offers the handlers' menu items.</summary>
        internal void ShowPopupMenu(Point location)
        {
            DataGridView s = Surface;
            DataGridView.HitTestInfo hit = s.HitTest(location.X, location.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && !s[hit.ColumnIndex, hit.RowIndex].Selected)
                s.CurrentCell = s[hit.ColumnIndex, hit.RowIndex];
            // The menu starts empty for every hit, column headers included, so nothing appears
            // unless a handler adds items. DevExpress fills the column header menu with its own
            // items.
            PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(CalcHitInfo(location));
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Allow || args.Menu.Items.Count == 0)
                return;
            _menu?.Dispose();
            _menu = new ContextMenuStrip();
            foreach (DXMenuItem item in args.Menu.Items)
                _menu.Items.Add(item.Caption, item.Image, (sender, e) => item.OnClick());
            _menu.Show(s, location);
        }
    }
}
