// Stand-in for the TeeChart ActiveX control (AxTeeChart.AxTChart), a renderer that needs COM:
// a plain Control that keeps two series of points and draws each as a line.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxTeeChart
{
    /// <summary>
    /// Draws two fixed series (red, blue) as lines, scaled to the range given to
    /// Axis.Left.SetMinMax. Unlike the ActiveX wrapper, which applies OcxState and creates the
    /// control at EndInit, this stub stores OcxState unused and gives BeginInit and EndInit empty
    /// bodies.
    /// </summary>
    public class AxTChart : Control, ISupportInitialize
    {
        private readonly TChartSeries[] series;

        public AxTChart()
        {
            series = new TChartSeries[] { new TChartSeries(this, Color.Red), new TChartSeries(this, Color.Blue) };
            Axis = new TChartAxis(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public AxHost.State OcxState { get; set; }

        public TChartAxis Axis { get; private set; }

        public int SeriesCount
        {
            get { return series.Length; }
        }

        public TChartSeries Series(int index)
        {
            return series[index];
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double minX = double.MaxValue, maxX = double.MinValue;
            foreach (TChartSeries s in series)
            {
                foreach (PointF p in s.Points)
                {
                    minX = Math.Min(minX, p.X);
                    maxX = Math.Max(maxX, p.X);
                }
            }
            double min = Axis.Left.Minimum, max = Axis.Left.Maximum;
            if (minX > maxX || max <= min)
            {
                return;
            }
            Rectangle area = new Rectangle(40, 10, Width - 50, Height - 30);
            e.Graphics.DrawRectangle(Pens.Gray, area);
            e.Graphics.DrawString(max.ToString("F1"), Font, Brushes.Black, 0, area.Top);
            e.Graphics.DrawString(min.ToString("F1"), Font, Brushes.Black, 0, area.Bottom - Font.Height);
            foreach (TChartSeries s in series)
            {
                List<PointF> points = new List<PointF>();
                foreach (PointF p in s.Points)
                {
                    float x = area.Left + (float)(maxX > minX ? (p.X - minX) / (maxX - minX) * area.Width : 0);
                    float y = area.Bottom - (float)((p.Y - min) / (max - min) * area.Height);
                    points.Add(new PointF(x, y));
                }
                using (Pen pen = new Pen(s.Color, 2))
                {
                    if (points.Count > 1)
                    {
                        e.Graphics.DrawLines(pen, points.ToArray());
                    }
                    else if (points.Count == 1)
                    {
                        e.Graphics.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                    }
                }
            }
        }
    }

    public class TChartSeries
    {
        private readonly Control owner;

        internal TChartSeries(Control owner, Color color)
        {
            this.owner = owner;
            Color = color;
            Points = new List<PointF>();
        }

        public Color Color { get; private set; }

        public List<PointF> Points { get; private set; }

        /// <summary>
        /// The label and color arguments are ignored in this stub, whereas TeeChart applies them to
        /// the added point.
        /// </summary>
        public void AddXY(double x, double y, string label, int color)
        {
            Points.Add(new PointF((float)x, (float)y));
            owner.Invalidate();
        }

        public void Clear()
        {
            Points.Clear();
            owner.Invalidate();
        }
    }

    public class TChartAxis
    {
        internal TChartAxis(Control owner)
        {
            Left = new TChartAxisRange(owner);
        }

        public TChartAxisRange Left { get; private set; }
    }

    public class TChartAxisRange
    {
        private readonly Control owner;

        internal TChartAxisRange(Control owner)
        {
            this.owner = owner;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        public void SetMinMax(double min, double max)
        {
            Minimum = min;
            Maximum = max;
            owner.Invalidate();
        }
    }
}
