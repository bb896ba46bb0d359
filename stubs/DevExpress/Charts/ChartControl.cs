// Stand-in for DevExpress XtraCharts (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    #region Diagram

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisRange
    {
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();

        /// <summary>
        /// SideMarginsEnabled here and on ScrollingRange is only stored, and OnPaint never reads
        /// it, while XtraCharts uses it to add margins at both ends of the axis range.
        /// </summary>
        public bool SideMarginsEnabled { get; set; }
    }

    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();

        /// <summary>
        /// This is only stored and never read when painting, while XtraCharts uses it to choose the
        /// panes in which the axis is shown.
        /// </summary>
        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    #endregion

    #region Series

    public class SideBySideBarSeriesLabel : ISupportInitialize
    {
        /// <summary>
        /// LineVisible is only stored and no connector line is ever drawn, while XtraCharts draws a
        /// line from each bar label to its bar when it is set.
        /// </summary>
        public bool LineVisible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesBase
    {
        public SideBySideBarSeriesLabel Label { get; set; } = new SideBySideBarSeriesLabel();
    }

    /// <summary>
    /// A bar series: rows of DataSource grouped by ArgumentDataMember, each group's value from
    /// SummaryFunction (SUM/COUNT/AVG/MIN/MAX([Field])).
    /// </summary>
    public class Series : SeriesBase, ISupportInitialize
    {
        private object mDataSource;

        internal event EventHandler Changed;

        public Series()
        {
        }

        public Series(string pName)
        {
            Name = pName;
        }

        public string Name { get; set; }

        public string ArgumentDataMember { get; set; }

        public string SummaryFunction { get; set; }

        public object DataSource
        {
            get { return mDataSource; }
            set
            {
                var lOld = mDataSource as IBindingList;
                if (lOld != null)
                {
                    lOld.ListChanged -= DataSourceListChanged;
                }
                mDataSource = value;
                var lNew = value as IBindingList;
                if (lNew != null)
                {
                    lNew.ListChanged += DataSourceListChanged;
                }
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The (argument, value) points of the series in first-seen argument order.</summary>
        internal List<KeyValuePair<string, double>> Points()
        {
            var lResult = new List<KeyValuePair<string, double>>();
            var lList = mDataSource as IList;
            if (lList == null && mDataSource is IListSource)
            {
                lList = ((IListSource)mDataSource).GetList();
            }
            if (lList == null)
            {
                return lResult;
            }
            string lFunction = "SUM";
            string lField = null;
            Match lMatch = Regex.Match(SummaryFunction ?? "", @"^\s*(\w+)\s*\(\s*\[?([^\]\)]*)\]?\s*\)\s*$");
            if (lMatch.Success)
            {
                lFunction = lMatch.Groups[1].Value.ToUpperInvariant();
                lField = lMatch.Groups[2].Value;
            }
            var lGroups = new Dictionary<string, List<double>>();
            var lOrder = new List<string>();
            foreach (object lRow in lList)
            {
                string lArgument = Convert.ToString(FieldValue(lRow, ArgumentDataMember), CultureInfo.CurrentCulture) ?? "";
                if (!lGroups.ContainsKey(lArgument))
                {
                    lGroups[lArgument] = new List<double>();
                    lOrder.Add(lArgument);
                }
                object lValue = string.IsNullOrEmpty(lField) ? null : FieldValue(lRow, lField);
                double lNumber = 0;
                try
                {
                    lNumber = lValue == null ? 0 : Convert.ToDouble(lValue, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                }
                lGroups[lArgument].Add(lNumber);
            }
            foreach (string lArgument in lOrder)
            {
                List<double> lValues = lGroups[lArgument];
                double lResultValue;
                switch (lFunction)
                {
                    case "COUNT":
                        lResultValue = lValues.Count;
                        break;
                    case "AVG":
                    case "AVERAGE":
                        lResultValue = lValues.Average();
                        break;
                    case "MIN":
                        lResultValue = lValues.Min();
                        break;
                    case "MAX":
                        lResultValue = lValues.Max();
                        break;
                    default:
                        lResultValue = lValues.Sum();
                        break;
                }
                lResult.Add(new KeyValuePair<string, double>(lArgument, lResultValue));
            }
            return lResult;
        }

        private static object FieldValue(object pRow, string pPath)
        {
            if (pRow == null || string.IsNullOrEmpty(pPath))
            {
                return null;
            }
            object lCurrent = pRow;
            foreach (string lPart in pPath.Split('.'))
            {
                if (lCurrent == null)
                {
                    return null;
                }
                PropertyDescriptor lProperty = TypeDescriptor.GetProperties(lCurrent).Find(lPart, true);
                lCurrent = lProperty == null ? null : lProperty.GetValue(lCurrent);
                if (lCurrent is DBNull)
                {
                    lCurrent = null;
                }
            }
            return lCurrent;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : CollectionBase
    {
        private readonly ChartControl mOwner;

        internal SeriesCollection(ChartControl pOwner)
        {
            mOwner = pOwner;
        }

        public Series this[int pIndex]
        {
            get { return (Series)List[pIndex]; }
        }

        public Series this[string pName]
        {
            get { return List.Cast<Series>().FirstOrDefault(s => s.Name == pName); }
        }

        public int Add(Series pSeries)
        {
            return List.Add(pSeries);
        }

        public void AddRange(Series[] pSeries)
        {
            foreach (Series lSeries in pSeries)
            {
                Add(lSeries);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((Series)value).Changed += mOwner.SeriesChanged;
            mOwner.Invalidate();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((Series)value).Changed -= mOwner.SeriesChanged;
            mOwner.Invalidate();
        }

        protected override void OnClearComplete()
        {
            mOwner.Invalidate();
        }
    }

    #endregion

    /// <summary>
    /// Chart: draws its series as side-by-side bars from the bound data, with a legend.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] mColors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }

        public Series[] SeriesSerializable
        {
            get { return Series.Cast<Series>().ToArray(); }
            set
            {
                Series.Clear();
                if (value != null)
                {
                    Series.AddRange(value);
                }
            }
        }

        /// <summary>
        /// Nothing reads SeriesTemplate when painting, while XtraCharts uses it to set up the
        /// series it builds from the data on its own.
        /// </summary>
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();

        public XYDiagram Diagram { get; set; } = new XYDiagram();

        internal void SeriesChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Every series is painted as side-by-side bars with a fixed colour palette, a legend strip
        /// across the top and five grid lines, whatever else is set on the series or the diagram,
        /// while XtraCharts draws each series by its own view type.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            List<Series> lSeries = Series.Cast<Series>().ToList();
            var lPoints = lSeries.Select(s => s.Points()).ToList();
            var lArguments = new List<string>();
            foreach (List<KeyValuePair<string, double>> lSet in lPoints)
            {
                foreach (KeyValuePair<string, double> lPoint in lSet)
                {
                    if (!lArguments.Contains(lPoint.Key))
                    {
                        lArguments.Add(lPoint.Key);
                    }
                }
            }
            double lMax = 0;
            double lMin = 0;
            foreach (List<KeyValuePair<string, double>> lSet in lPoints)
            {
                foreach (KeyValuePair<string, double> lPoint in lSet)
                {
                    lMax = Math.Max(lMax, lPoint.Value);
                    lMin = Math.Min(lMin, lPoint.Value);
                }
            }
            // Room above the tallest bar for its value.
            lMax *= 1.1;
            if (lMax - lMin <= 0)
            {
                lMax = lMin + 1;
            }

            Font lFont = Font;
            var lPlot = new Rectangle(60, 30, Math.Max(10, Width - 80), Math.Max(10, Height - 70));

            // Legend.
            float lLegendX = lPlot.Left;
            for (int s = 0; s < lSeries.Count; s++)
            {
                using (var lBrush = new SolidBrush(mColors[s % mColors.Length]))
                {
                    g.FillRectangle(lBrush, lLegendX, 8, 12, 12);
                }
                string lName = lSeries[s].Name ?? "";
                g.DrawString(lName, lFont, Brushes.Black, lLegendX + 16, 7);
                lLegendX += 30 + g.MeasureString(lName, lFont).Width;
            }

            // Axes.
            float lZeroY = (float)(lPlot.Bottom - (0 - lMin) / (lMax - lMin) * lPlot.Height);
            g.DrawLine(Pens.Black, lPlot.Left, lPlot.Top, lPlot.Left, lPlot.Bottom);
            g.DrawLine(Pens.Black, lPlot.Left, lZeroY, lPlot.Right, lZeroY);
            for (int t = 0; t <= 4; t++)
            {
                double lValue = lMin + (lMax - lMin) * t / 4;
                float lY = (float)(lPlot.Bottom - (lValue - lMin) / (lMax - lMin) * lPlot.Height);
                g.DrawLine(Pens.LightGray, lPlot.Left + 1, lY, lPlot.Right, lY);
                g.DrawString(lValue.ToString("#,0", CultureInfo.CurrentCulture), lFont, Brushes.Black, 2, lY - 7);
            }

            if (lArguments.Count == 0 || lSeries.Count == 0)
            {
                return;
            }

            // Bars, side by side per argument.
            float lSlot = (float)lPlot.Width / lArguments.Count;
            float lBarWidth = Math.Max(1f, lSlot * 0.8f / lSeries.Count);
            for (int a = 0; a < lArguments.Count; a++)
            {
                float lSlotX = lPlot.Left + a * lSlot + lSlot * 0.1f;
                for (int s = 0; s < lSeries.Count; s++)
                {
                    KeyValuePair<string, double> lPoint = lPoints[s].FirstOrDefault(p => p.Key == lArguments[a]);
                    if (lPoint.Key == null)
                    {
                        continue;
                    }
                    float lY = (float)(lPlot.Bottom - (lPoint.Value - lMin) / (lMax - lMin) * lPlot.Height);
                    float lTop = Math.Min(lY, lZeroY);
                    float lHeight = Math.Abs(lZeroY - lY);
                    using (var lBrush = new SolidBrush(mColors[s % mColors.Length]))
                    {
                        g.FillRectangle(lBrush, lSlotX + s * lBarWidth, lTop, lBarWidth - 1, Math.Max(1f, lHeight));
                    }
                    g.DrawString(lPoint.Value.ToString("#,0.##", CultureInfo.CurrentCulture), lFont, Brushes.Black, lSlotX + s * lBarWidth, lTop - 14);
                }
                g.DrawString(lArguments[a], lFont, Brushes.Black, new RectangleF(lPlot.Left + a * lSlot, lPlot.Bottom + 4, lSlot, 30), new StringFormat { Alignment = StringAlignment.Center });
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
