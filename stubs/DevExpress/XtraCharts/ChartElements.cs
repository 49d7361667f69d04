// Stand-in for DevExpress (not to be had here): series, diagram, axes, palettes and option objects of
// DevExpress.XtraCharts, as far as the Kaplan-Meier window uses them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { StepLine }

    public enum MarkerKind { Circle, Diamond }

    public enum DashStyle { Solid, Dash, Dot, DashDot, DashDotDot }

    public enum PaletteScaleMode { Repeat }

    public enum CrosshairLabelMode { ShowForEachSeries, ShowCommonForAllSeries }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
    }

    /// <summary>Chart parts the designer initialises between BeginInit and EndInit.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PaletteEntry
    {
        /// <summary>
        /// The second colour is dropped; a DevExpress palette entry keeps it as Color2 for gradient
        /// fills.
        /// </summary>
        public PaletteEntry(Color color, Color color2)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public class Palette
    {
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
        {
            Entries = entries;
        }

        public PaletteEntry[] Entries { get; }
    }

    public class CrosshairOptions
    {
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public bool ShowArgumentLabels { get; set; }
        public bool ShowArgumentLine { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowValueLine { get; set; }
    }

    public class ChartLegend
    {
        public bool Visible { get; set; } = true;
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, double[] values)
        {
            // The argument must convert to a number, so a text argument that is not numeric throws
            // here, and only the first value is kept; DevExpress also accepts qualitative
            // arguments such as category names.
            Argument = Convert.ToDouble(argument);
            Value = values[0];
        }

        internal double Argument { get; }
        internal double Value { get; }
    }

    public class LineMarkerOptions
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 8;
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
    }

    public class StepLineSeriesView : ChartElement
    {
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
        public LineMarkerOptions LineMarkerOptions { get; } = new LineMarkerOptions();
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class Series : ChartElement
    {
        public Series()
        {
        }

        /// <summary>
        /// The viewType argument is ignored, and every series gets a StepLineSeriesView; DevExpress
        /// creates a view of the requested type.
        /// </summary>
        public Series(string name, ViewType viewType)
        {
            Name = name;
        }

        public string Name { get; set; }
        public StepLineSeriesView View { get; set; } = new StepLineSeriesView();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public DefaultBoolean CrosshairLabelVisibility { get; set; }
        public DefaultBoolean CrosshairHighlightPoints { get; set; }
        public string CrosshairLabelPattern { get; set; }
    }

    public class CustomAxisLabel
    {
        public CustomAxisLabel(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public object AxisValue { get; set; }
    }

    public class ChartAxisRange
    {
        private object _min, _max;

        public bool Auto { get; set; } = true;

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            _min = minValue;
            _max = maxValue;
            Auto = false;
        }

        /// <summary>The fixed range, or else the span of the given data.</summary>
        internal void Get(IEnumerable<double> data, out double min, out double max)
        {
            if (!Auto && _min != null)
            {
                min = Convert.ToDouble(_min);
                max = Convert.ToDouble(_max);
                return;
            }
            min = data.DefaultIfEmpty(0).Min();
            max = data.DefaultIfEmpty(1).Max();
            if (max <= min)
                max = min + 1;
        }
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowHide { get; set; } = true;
        /// <summary>
        /// AllowRotate and AllowStagger are only stored: when drawing, ChartControl reads only
        /// AllowHide, while DevExpress can rotate or stagger overlapping labels.
        /// </summary>
        public bool AllowRotate { get; set; }
        public bool AllowStagger { get; set; }
    }

    public class ChartAxisLabel
    {
        public string EndText { get; set; } = "";
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
    }

    public class ChartAxis
    {
        public ChartAxisRange Range { get; } = new ChartAxisRange();
        public List<CustomAxisLabel> CustomLabels { get; } = new List<CustomAxisLabel>();
        public ChartAxisLabel Label { get; } = new ChartAxisLabel();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagram : ChartElement
    {
        public ChartAxis AxisX { get; } = new ChartAxis();
        public ChartAxis AxisY { get; } = new ChartAxis();
    }
}
