// Stand-in for DevExpress (not to be had here): banded grid views. The bands decide which columns show and in
// what order; their headers are painted in rows above the column headers.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";

        /// <summary>Order among the sibling bands; -1 hides the band and its columns.</summary>
        public int VisibleIndex { get; set; }

        public int Width { get; set; }
        public int MinWidth { get; set; }

        /// <summary>Number of text lines of the band header.</summary>
        public int RowCount { get; set; } = 1;

        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public List<GridBand> Children { get; } = new List<GridBand>();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public GridBandImageOptions ImageOptions { get; } = new GridBandImageOptions();
    }

    public class GridBandOptions
    {
        public bool ShowCaption { get; set; } = true;
    }

    public class GridBandImageOptions
    {
        public StringAlignment Alignment { get; set; }
    }

    public class BandHeaderCustomDrawEventArgs : HeaderCustomDrawEventArgs
    {
        internal BandHeaderCustomDrawEventArgs(GridBand band, HeaderObjectInfoArgs info) : base(info)
        {
            Band = band;
        }

        public GridBand Band { get; }
    }

    public delegate void BandHeaderCustomDrawEventHandler(object sender, BandHeaderCustomDrawEventArgs e);

    public class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();
        public event BandHeaderCustomDrawEventHandler CustomDrawBandHeader;

        private static IEnumerable<GridBand> Shown(IEnumerable<GridBand> bands)
        {
            return bands.Where(b => b.VisibleIndex >= 0).OrderBy(b => b.VisibleIndex);
        }

        private static IEnumerable<GridColumn> ColumnsOf(GridBand band)
        {
            return band.Children.Count > 0 ? Shown(band.Children).SelectMany(ColumnsOf) : band.Columns.Where(c => c.Visible);
        }

        protected override IEnumerable<GridColumn> GetVisibleColumns()
        {
            return Shown(Bands).SelectMany(ColumnsOf);
        }

        /// <summary>Height of each level of band headers, top level first.</summary>
        private List<int> LevelHeights()
        {
            List<int> heights = new List<int>();
            int lineHeight = Appearance.HeaderPanel.GetFont().Height + 2;
            AddLevelHeights(Shown(Bands), 0, heights, lineHeight);
            return heights;
        }

        private static void AddLevelHeights(IEnumerable<GridBand> bands, int level, List<int> heights, int lineHeight)
        {
            foreach (GridBand band in bands)
            {
                if (heights.Count <= level)
                    heights.Add(0);
                heights[level] = System.Math.Max(heights[level], System.Math.Max(1, band.RowCount) * lineHeight + 6);
                AddLevelHeights(Shown(band.Children), level + 1, heights, lineHeight);
            }
        }

        internal override int BandPanelHeight
        {
            get { return LevelHeights().Sum(); }
        }

        internal override void PaintBands(Graphics graphics)
        {
            DataGridView s = Surface;
            if (s == null || !s.ColumnHeadersVisible || Bands.Count == 0)
                return;
            Dictionary<GridColumn, Rectangle> spans = new Dictionary<GridColumn, Rectangle>();
            int x = (s.RowHeadersVisible ? s.RowHeadersWidth : 0) - s.HorizontalScrollingOffset;
            foreach (DataGridViewColumn column in s.Columns)
            {
                spans[(GridColumn)column.Tag] = new Rectangle(x, 0, column.Width, 0);
                x += column.Width;
            }
            List<int> heights = LevelHeights();
            graphics.SetClip(new Rectangle(s.RowHeadersVisible ? s.RowHeadersWidth : 0, 0, s.Width, heights.Sum()));
            PaintBandLevel(Shown(Bands), 0, heights, spans, new GraphicsCache(graphics));
            graphics.ResetClip();
        }

        private void PaintBandLevel(IEnumerable<GridBand> bands, int level, List<int> heights, Dictionary<GridColumn, Rectangle> spans, GraphicsCache cache)
        {
            foreach (GridBand band in bands)
            {
                List<Rectangle> columns = ColumnsOf(band).Where(spans.ContainsKey).Select(c => spans[c]).ToList();
                if (columns.Count == 0)
                    continue;
                List<GridBand> children = Shown(band.Children).ToList();
                int top = heights.Take(level).Sum();
                int height = children.Count > 0 ? heights[level] : heights.Skip(level).Sum();
                int left = columns.Min(r => r.Left);
                Rectangle bounds = new Rectangle(left, top, columns.Max(r => r.Right) - left, height);
                BandHeaderCustomDrawEventArgs args = new BandHeaderCustomDrawEventArgs(band, GridPaint.HeaderInfo(bounds,
                    band.OptionsBand.ShowCaption ? band.Caption : "", cache, Appearance.HeaderPanel, band.AppearanceHeader));
                CustomDrawBandHeader?.Invoke(this, args);
                if (!args.Handled)
                    args.Painter.DrawObject(args.Info);
                PaintBandLevel(children, level + 1, heights, spans, cache);
            }
        }
    }

    /// <summary>
    /// This adds nothing here, so a band's columns always lie side by side in one row, while
    /// DevExpress AdvBandedGridView can stack a band's columns in several rows.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
    }
}
