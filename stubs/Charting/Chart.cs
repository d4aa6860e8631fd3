// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Chart throws
// NotImplementedException under Mono. A Chart control with ChartAreas, Series and Titles that paints
// its first title and a column with its label for each point of its first series.
// Only the members this project calls.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control
    {
        public Chart()
        {
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Titles = new ChartElementCollection<Title>(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }

        public ChartElementCollection<Series> Series { get; private set; }

        public ChartElementCollection<Title> Titles { get; private set; }

        /// <summary>
        /// This stub paints only the first title and the first series, as plain columns with no
        /// axes, grid or legend. The library's Chart draws every series in its own chart type,
        /// along with its chart areas and axes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 0;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                if (Titles.Count > 0 && !string.IsNullOrEmpty(Titles[0].Text))
                {
                    SizeF size = g.MeasureString(Titles[0].Text, Font);
                    g.DrawString(Titles[0].Text, Font, brush, (Width - size.Width) / 2, 0);
                    top = (int)size.Height + 4;
                }
                if (Series.Count == 0 || Series[0].Points.Count == 0)
                {
                    return;
                }

                Collection<DataPoint> points = Series[0].Points;
                // Here any nonzero angle turns every label a full -90 degrees. The library turns
                // axis labels by the angle that is set.
                bool vertical = ChartAreas.Count > 0 && ChartAreas[0].AxisX.LabelStyle.Angle != 0;
                float labelHeight = vertical ? points.Max(p => g.MeasureString(p.Label, Font).Width) : Font.Height;
                float slot = (float)Width / points.Count;
                float plotHeight = Height - top - labelHeight - Font.Height - 4;
                double max = Math.Max(1, points.Max(p => p.YValue));
                float labelEnd = 0;
                for (int i = 0; i < points.Count; i++)
                {
                    float height = (float)(points[i].YValue / max * plotHeight);
                    float x = i * slot;
                    float baseLine = Height - labelHeight - 2;
                    // The columns always use one fixed colour here. The library takes each series'
                    // colour from its Color property or from the chart's palette.
                    g.FillRectangle(Brushes.SteelBlue, x + slot * 0.15f, baseLine - height, slot * 0.7f, height);
                    if (vertical)
                    {
                        g.TranslateTransform(x + slot / 2 - Font.Height / 2, Height);
                        g.RotateTransform(-90);
                        g.DrawString(points[i].Label, Font, brush, 0, 0);
                        g.ResetTransform();
                    }
                    else if (x >= labelEnd)
                    {
                        // a label that would overlap the one before it is left out
                        g.DrawString(points[i].Label, Font, brush, x, baseLine + 2);
                        labelEnd = x + g.MeasureString(points[i].Label, Font).Width;
                    }
                }
            }
        }
    }

    public abstract class ChartElement
    {
        internal Chart Owner;

        internal void Changed()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart owner;

        internal ChartElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
        }

        public Axis AxisX { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
        }

        public LabelStyle LabelStyle { get; private set; }
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
    }

    public class Title : ChartElement
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }
    }

    public class Series : ChartElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; private set; }
    }

    public class DataPoint
    {
        public string Label;
        public double YValue;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public void AddXY(object xValue, double yValue)
        {
            Add(new DataPoint { Label = Convert.ToString(xValue), YValue = yValue });
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }
}
