// Stand-in for the Windows chart control (System.Windows.Forms.DataVisualization): Mono's
// throws NotImplementedException as soon as a ChartArea or Series is added, so the main window
// could not open with it. Only the members that src/SYMETEC calls (SYMETEC_Frm's diagram),
// written from those calls; the drawing is in Chart.cs.

using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only None exists in this stub; the library's ChartColorPalette also has named palettes such
    /// as Bright and Grayscale.
    /// </summary>
    public enum ChartColorPalette
    {
        None
    }

    /// <summary>
    /// Only Line exists in this stub; the library's SeriesChartType has many more kinds, such as
    /// Point, Column and Area.
    /// </summary>
    public enum SeriesChartType
    {
        Line
    }

    /// <summary>Teil eines Diagramms; jede Änderung zeichnet das Diagramm neu.</summary>
    public abstract class ChartElement
    {
        internal Chart _chart;

        internal void Changed()
        {
            if (_chart != null)
                _chart.Invalidate();
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart _chart;

        internal ChartElementCollection(Chart chart)
        {
            _chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            item._chart = _chart;
            base.InsertItem(index, item);
            _chart.Invalidate();
        }
    }

    public class Title : ChartElement
    {
        private string _strText = "";

        public string Name { get; set; }

        public string Text
        {
            get { return _strText; }
            set { _strText = value; Changed(); }
        }
    }

    public class LabelStyle
    {
        /// <summary>Zahlenformat der Beschriftung (z.B. "0.0"), leer = Standard</summary>
        public string Format { get; set; } = "";
    }

    public class Axis
    {
        private readonly ChartArea _area;
        private double _dMinimum = double.NaN;  // NaN = aus den Punkten
        private double _dMaximum = double.NaN;
        private string _strTitle = "";

        internal Axis(ChartArea area)
        {
            _area = area;
            LabelStyle = new LabelStyle();
        }

        public double Minimum
        {
            get { return _dMinimum; }
            set { _dMinimum = value; _area.Changed(); }
        }

        public double Maximum
        {
            get { return _dMaximum; }
            set { _dMaximum = value; _area.Changed(); }
        }

        public string Title
        {
            get { return _strTitle; }
            set { _strTitle = value; _area.Changed(); }
        }

        public LabelStyle LabelStyle { get; set; }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            Axes = new Axis[] { AxisX, AxisY };
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        /// <summary>[0] = X-Achse, [1] = Y-Achse</summary>
        public Axis[] Axes { get; private set; }

        /// <summary>
        /// In this stub this only requests a redraw; in the library it recomputes the axis scale at
        /// once.
        /// </summary>
        public void RecalculateAxesScale()
        {
            Changed();
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            _series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Changed();
        }
    }

    public class Series : ChartElement
    {
        private int _iBorderWidth = 1;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        /// <summary>Name der ChartArea, in die die Reihe gezeichnet wird</summary>
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public DataPointCollection Points { get; private set; }

        public int BorderWidth
        {
            get { return _iBorderWidth; }
            set { _iBorderWidth = value; Changed(); }
        }
    }
}
