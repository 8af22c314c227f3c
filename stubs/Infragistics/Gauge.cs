// Replacement for the Infragistics gauge (not the vendor's code), written on System.Windows.Forms:
// the first linear gauge's ranges and markers are drawn as a progress bar over its axis.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources
{
    public enum Gradient
    {
        Vertical
    }

    public abstract class BrushElement
    {
    }

    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }
    }

    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public Gradient GradientStyle { get; set; }
    }

    public class StrokeElement
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public Color Color { get; set; }
        public double Thickness { get; set; }
    }

    public class NumericAxis
    {
        public double EndValue { get; set; } = 100;
        public double TickmarkInterval { get; set; }
    }

    // The scale's labels and tickmarks.
    public class LinearGaugeScaleMarks
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public double Extent { get; set; }
        public double PostInitial { get; set; }
        public double PreTerminal { get; set; }
        public double StartExtent { get; set; }
        public double Frequency { get; set; }
        public StrokeElement StrokeElement { get; } = new StrokeElement();
    }

    public class LinearGaugeMarker
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public object Value { get; set; }
    }

    public class LinearGaugeNeedle : LinearGaugeMarker
    {
        public double MidExtent { get; set; }
        public double StartWidth { get; set; }
    }

    public class LinearGaugeRange
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public object StartValue { get; set; }
        public object EndValue { get; set; }
        public double InnerExtent { get; set; }
        public StrokeElement StrokeElement { get; set; }
    }

    public class LinearGaugeScale
    {
        public List<NumericAxis> Axes { get; } = new List<NumericAxis>();
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public LinearGaugeScaleMarks Labels { get; } = new LinearGaugeScaleMarks();
        public LinearGaugeScaleMarks MajorTickmarks { get; } = new LinearGaugeScaleMarks();
        public LinearGaugeScaleMarks MinorTickmarks { get; } = new LinearGaugeScaleMarks();
        public List<LinearGaugeMarker> Markers { get; } = new List<LinearGaugeMarker>();
        public List<LinearGaugeRange> Ranges { get; } = new List<LinearGaugeRange>();
        public double StartExtent { get; set; }
        public StrokeElement StrokeElement { get; set; }
    }

    public abstract class Gauge
    {
    }

    public class LinearGauge : Gauge
    {
        public List<LinearGaugeScale> Scales { get; } = new List<LinearGaugeScale>();
    }
}

namespace Infragistics.Win.UltraWinGauge
{
    public class UltraGauge : Control
    {
        public UltraGauge()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<Gauge> Gauges { get; } = new List<Gauge>();

        /// <summary>
        /// Only the ranges and markers of the first scale of the first linear gauge are drawn, as
        /// flat fills and 3-pixel lines placed from 0 up to the first axis's EndValue, with needles
        /// drawn as plain lines like other markers. Labels, tickmarks, strokes, extents and the
        /// scale's own brushes are ignored, unlike Infragistics, which draws the whole gauge from
        /// them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LinearGauge gauge = Gauges.FirstOrDefault() as LinearGauge;
            LinearGaugeScale scale = gauge?.Scales.FirstOrDefault();
            if (scale == null)
            {
                return;
            }
            Rectangle r = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            double end = scale.Axes.Count > 0 ? scale.Axes[0].EndValue : 100;
            Func<object, int> x = v => (int)(r.Width * Convert.ToDouble(v) / end);
            e.Graphics.FillRectangle(Brushes.White, r);
            foreach (LinearGaugeRange range in scale.Ranges)
            {
                using (Brush brush = new SolidBrush(ColorOf(range.BrushElements, Color.LightGreen)))
                {
                    int x0 = x(range.StartValue);
                    e.Graphics.FillRectangle(brush, x0, 0, x(range.EndValue) - x0, r.Height);
                }
            }
            foreach (LinearGaugeMarker marker in scale.Markers)
            {
                using (Pen pen = new Pen(ColorOf(marker.BrushElements, Color.OrangeRed), 3))
                {
                    e.Graphics.DrawLine(pen, x(marker.Value), 0, x(marker.Value), r.Height);
                }
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }

        /// <summary>
        /// Only a SolidFillBrushElement gives a color, so a range or marker that has only a
        /// gradient brush is drawn in the fallback color instead of a gradient.
        /// </summary>
        private static Color ColorOf(List<BrushElement> brushes, Color fallback)
        {
            SolidFillBrushElement solid = brushes.OfType<SolidFillBrushElement>().FirstOrDefault();
            return solid == null ? fallback : solid.Color;
        }
    }
}
