using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace OncoBoxBrust
{
    /// <summary>
    /// Custom cell drawing for the matrix: the cell is drawn as usual first, then framed.
    /// </summary>
    public static class CellDrawHelper
    {
        public static void DoDefaultDrawCell(GridView view, RowCellCustomDrawEventArgs e)
        {
            e.DefaultDraw();
        }

        public static void DrawCellBorderGray(RowCellCustomDrawEventArgs e)
        {
            DrawCellBorder(e, Pens.Gray);
        }

        public static void DrawCellBorderRed(RowCellCustomDrawEventArgs e)
        {
            DrawCellBorder(e, Pens.Red);
        }

        private static void DrawCellBorder(RowCellCustomDrawEventArgs e, Pen pen)
        {
            Rectangle r = e.Bounds;
            e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }
}
