// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Debian Mono build cannot run
// the designers' ChartAreas.Add. It keeps the points it is given and draws each series as a plain
// line through them within the axis Minimum/Maximum; no labels, grid or legend are drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line,
        Area,
    }

    public enum DateTimeIntervalType
    {
        Number,
        Hours,
    }

    public enum ChartColorPalette
    {
        None,
    }

    /// <summary>
    /// Elements that the designers add and the forms look up by name.
    /// </summary>
    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class NamedCollection<T> : List<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            // A name that no element has gives null in this stub, unlike the real chart
            // collections, which throw an ArgumentException.
            get { return this.Find(item => item.Name == name); }
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            this.Add(new DataPoint { XValue = xValue, YValues = new double[] { yValue } });
        }
    }

    public class Series : ChartNamedElement
    {
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Series series in this.Series)
            {
                ChartArea area = this.ChartAreas[series.ChartArea];
                if (area == null || series.Points.Count < 2)
                    continue;

                double x0 = area.AxisX.Minimum, x1 = area.AxisX.Maximum;
                double y0 = area.AxisY.Minimum, y1 = area.AxisY.Maximum;
                // Series whose axis Minimum or Maximum is left at NaN are not drawn here, unlike
                // the real chart, which scales the axis from the data; Area series are also drawn
                // as plain lines.
                if (!(x1 > x0) || !(y1 > y0))
                    continue;

                PointF[] line = new PointF[series.Points.Count];
                for (int i = 0; i < line.Length; i++)
                {
                    double x = Math.Max(x0, Math.Min(x1, series.Points[i].XValue));
                    double y = Math.Max(y0, Math.Min(y1, series.Points[i].YValues[0]));
                    line[i] = new PointF((float)((x - x0) / (x1 - x0) * (this.Width - 1)),
                        (float)((y1 - y) / (y1 - y0) * (this.Height - 1)));
                }

                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                    e.Graphics.DrawLines(pen, line);
            }
        }
    }
}
