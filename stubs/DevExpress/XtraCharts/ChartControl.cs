// Stand-in for DevExpress (not to be had here): ChartControl draws its step-line series on an XY diagram
// with GDI+ (axes, custom axis labels, legend) and exports that drawing as an image.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] DefaultColors = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162) };

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public List<Series> Series { get; } = new List<Series>();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public Series SeriesTemplate { get; } = new Series();
        /// <summary>
        /// The titles are only stored: Draw never paints them, whereas a DevExpress chart draws its
        /// titles around the diagram.
        /// </summary>
        public List<string> Titles { get; } = new List<string>();
        public ChartLegend Legend { get; } = new ChartLegend();
        /// <summary>
        /// These crosshair settings, like CrosshairEnabled and RuntimeHitTesting, are only stored:
        /// the stub draws no crosshair and does no hit testing, unlike DevExpress, which shows a
        /// crosshair over XY series when it is enabled.
        /// </summary>
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public string PaletteName { get; set; }
        public Dictionary<string, Palette> PaletteRepository { get; } = new Dictionary<string, Palette>();

        /// <summary>
        /// Handlers added here are dropped and the event never fires; DevExpress raises it each
        /// time the crosshair is drawn.
        /// </summary>
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair { add { } remove { } }

        protected override Size DefaultSize => new Size(300, 200);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g, new Rectangle(Point.Empty, bitmap.Size));
                bitmap.Save(stream, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
        }

        private Color SeriesColor(int index)
        {
            Palette palette;
            Color[] colors = PaletteName != null && PaletteRepository.TryGetValue(PaletteName, out palette) && palette.Entries.Length > 0
                ? palette.Entries.Select(entry => entry.Color).ToArray() : DefaultColors;
            return colors[index % colors.Length];
        }

        /// <summary>The custom labels inside the range, or else evenly stepped values with the label's end text.</summary>
        private static List<KeyValuePair<double, string>> Ticks(ChartAxis axis, double min, double max, int count)
        {
            if (axis.CustomLabels.Count > 0)
                return axis.CustomLabels.Select(l => new KeyValuePair<double, string>(Convert.ToDouble(l.AxisValue), l.Name))
                    .Where(t => t.Key >= min && t.Key <= max).ToList();
            double raw = (max - min) / count, step = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            step *= raw <= step ? 1 : raw <= 2 * step ? 2 : raw <= 5 * step ? 5 : 10;
            var ticks = new List<KeyValuePair<double, string>>();
            for (double v = Math.Ceiling(min / step) * step; v <= max + step / 1000; v += step)
                ticks.Add(new KeyValuePair<double, string>(v, Math.Round(v, 9) + axis.Label.EndText));
            return ticks;
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            XYDiagram d = Diagram;
            double xMin, xMax, yMin, yMax;
            d.AxisX.Range.Get(Series.SelectMany(s => s.Points).Select(p => p.Argument), out xMin, out xMax);
            d.AxisY.Range.Get(Series.SelectMany(s => s.Points).Select(p => p.Value), out yMin, out yMax);
            var xTicks = Ticks(d.AxisX, xMin, xMax, Math.Max(2, bounds.Width / 100));
            var yTicks = Ticks(d.AxisY, yMin, yMax, Math.Max(2, bounds.Height / 50));
            Font font = Font;
            float left = yTicks.Select(t => g.MeasureString(t.Value, font).Width).DefaultIfEmpty(0).Max() + 12;
            float bottom = xTicks.Select(t => g.MeasureString(t.Value, font).Height).DefaultIfEmpty(0).Max() + 12;
            List<Series> legend = Legend.Visible ? Series : new List<Series>();
            float legendWidth = legend.Select(s => g.MeasureString(s.Name ?? "", font).Width + 36).DefaultIfEmpty(0).Max();
            RectangleF plot = RectangleF.FromLTRB(bounds.Left + left, bounds.Top + 10, bounds.Right - legendWidth - 15, bounds.Bottom - bottom);
            Func<double, float> px = v => plot.Left + (float)((v - xMin) / (xMax - xMin)) * plot.Width;
            Func<double, float> py = v => plot.Bottom - (float)((v - yMin) / (yMax - yMin)) * plot.Height;
            using (Pen grid = new Pen(Color.Gainsboro), axis = new Pen(Color.Gray))
            using (Brush text = new SolidBrush(ForeColor))
            using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (var t in yTicks)
                {
                    float y = py(t.Key);
                    SizeF size = g.MeasureString(t.Value, font);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(t.Value, font, text, plot.Left - size.Width - 6, y - size.Height / 2);
                }
                float lastRight = float.MinValue;
                foreach (var t in xTicks)
                {
                    float x = px(t.Key);
                    SizeF size = g.MeasureString(t.Value, font);
                    float labelLeft = Math.Max(bounds.Left + 2, x - size.Width / 2);
                    if (labelLeft < lastRight && d.AxisX.Label.ResolveOverlappingOptions.AllowHide)
                        continue;
                    lastRight = labelLeft + size.Width;
                    g.DrawLine(axis, x, plot.Bottom, x, plot.Bottom + 4);
                    g.DrawString(t.Value, font, text, new RectangleF(labelLeft, plot.Bottom + 8, size.Width, size.Height), centered);
                }
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                for (int i = 0; i < Series.Count; i++)
                {
                    StepLineSeriesView view = Series[i].View;
                    using (Pen pen = new Pen(SeriesColor(i), 2) { DashStyle = (System.Drawing.Drawing2D.DashStyle)view.LineStyle.DashStyle })
                    using (Brush marker = new SolidBrush(pen.Color))
                    {
                        var points = Series[i].Points.OrderBy(p => p.Argument).Select(p => new PointF(px(p.Argument), py(p.Value))).ToList();
                        var line = new List<PointF>();
                        foreach (PointF p in points)
                        {
                            if (line.Count > 0)
                                line.Add(new PointF(p.X, line[line.Count - 1].Y));
                            line.Add(p);
                        }
                        g.SetClip(RectangleF.Inflate(plot, 6, 6));
                        if (line.Count > 1)
                            g.DrawLines(pen, line.ToArray());
                        float h = view.LineMarkerOptions.Size / 2f;
                        if (view.MarkerVisibility == DefaultBoolean.True)
                            foreach (PointF p in points)
                                if (view.LineMarkerOptions.Kind == MarkerKind.Diamond)
                                    g.FillPolygon(marker, new[] { new PointF(p.X, p.Y - h), new PointF(p.X + h, p.Y), new PointF(p.X, p.Y + h), new PointF(p.X - h, p.Y) });
                                else
                                    g.FillEllipse(marker, p.X - h, p.Y - h, 2 * h, 2 * h);
                        g.ResetClip();
                        if (i >= legend.Count)
                            continue;
                        float ly = plot.Top + i * (font.Height + 6) + font.Height / 2f;
                        g.DrawLine(pen, plot.Right + 15, ly, plot.Right + 35, ly);
                        g.DrawString(legend[i].Name, font, text, plot.Right + 40, ly - font.Height / 2f);
                    }
                }
            }
        }
    }
}
