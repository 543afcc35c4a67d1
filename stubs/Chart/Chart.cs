// Stand-in for the Windows chart control (System.Windows.Forms.DataVisualization): Mono's
// throws NotImplementedException as soon as a ChartArea or Series is added, so the main window
// could not open with it. Only the members that src/SYMETEC calls, written from those calls:
// the control draws the title, the first chart area as a box with axis titles and min/max
// labels, and each series as a line scaled into that box.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Titles = new ChartElementCollection<Title>(this);
            PaletteCustomColors = new Color[0];
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartElementCollection<Series> Series { get; private set; }
        public ChartElementCollection<Title> Titles { get; private set; }
        /// <summary>
        /// Stored but never read in this stub. The real chart colours its series from this palette
        /// and uses PaletteCustomColors only when the palette is None. This stub uses
        /// PaletteCustomColors whenever the array is not empty, and ForeColor otherwise.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        /// <summary>Farben der Reihen der Reihe nach; leer = ForeColor</summary>
        public Color[] PaletteCustomColors { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Titel oben in der Mitte
            int iTop = 4;
            foreach (Title title in Titles)
            {
                SizeF szTitle = g.MeasureString(title.Text, Font);
                using (Brush brush = new SolidBrush(ForeColor))
                    g.DrawString(title.Text, Font, brush, (Width - szTitle.Width) / 2, iTop);
                iTop += (int)szTitle.Height + 2;
            }
            if (ChartAreas.Count == 0)
                return;

            // Only the first chart area is drawn here. Every series goes into it as a line, with
            // labels only at the axis ends. The real control lays out every area and draws each
            // series by its chart type, with gridlines and interval labels.
            ChartArea area = ChartAreas[0];
            double dMinX, dMaxX, dMinY, dMaxY;
            GetRange(area.AxisX, true, out dMinX, out dMaxX);
            GetRange(area.AxisY, false, out dMinY, out dMaxY);
            string strMinX = FormatLabel(area.AxisX, dMinX), strMaxX = FormatLabel(area.AxisX, dMaxX);
            string strMinY = FormatLabel(area.AxisY, dMinY), strMaxY = FormatLabel(area.AxisY, dMaxY);

            // Rand: links Y-Titel und Y-Beschriftung, unten X-Beschriftung und X-Titel
            int iFontH = Font.Height;
            int iLabelW = (int)Math.Max(g.MeasureString(strMinY, Font).Width, g.MeasureString(strMaxY, Font).Width);
            int iLeft = (area.AxisY.Title.Length > 0 ? iFontH + 4 : 4) + iLabelW + 4;
            int iBottom = iFontH + 4 + (area.AxisX.Title.Length > 0 ? iFontH + 2 : 0);
            Rectangle rcArea = new Rectangle(iLeft, iTop + iFontH / 2, Width - iLeft - 12, Height - iTop - iFontH / 2 - iBottom - 4);
            if (rcArea.Width <= 0 || rcArea.Height <= 0)
                return;

            using (Brush brush = new SolidBrush(ForeColor))
            using (Pen penAxis = new Pen(Color.Gray))
            {
                g.DrawRectangle(penAxis, rcArea);

                StringFormat sfRight = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                g.DrawString(strMaxY, Font, brush, rcArea.Left - 2, rcArea.Top, sfRight);
                g.DrawString(strMinY, Font, brush, rcArea.Left - 2, rcArea.Bottom, sfRight);

                StringFormat sfCenter = new StringFormat { Alignment = StringAlignment.Center };
                g.DrawString(strMinX, Font, brush, rcArea.Left, rcArea.Bottom + 2, sfCenter);
                g.DrawString(strMaxX, Font, brush, rcArea.Right, rcArea.Bottom + 2, sfCenter);
                g.DrawString(area.AxisX.Title, Font, brush, rcArea.Left + rcArea.Width / 2, rcArea.Bottom + 2 + iFontH, sfCenter);

                // Y-Titel um 90° gedreht links in der Mitte
                GraphicsState state = g.Save();
                g.TranslateTransform(2, rcArea.Top + rcArea.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, brush, 0, 0, sfCenter);
                g.Restore(state);
            }

            // Reihen als Linie, auf die Fläche beschnitten
            g.SetClip(rcArea);
            for (int i = 0; i < Series.Count; i++)
            {
                Color color = PaletteCustomColors != null && PaletteCustomColors.Length > 0
                    ? PaletteCustomColors[i % PaletteCustomColors.Length] : ForeColor;
                List<PointF> lstPts = new List<PointF>();
                DataPointCollection points = Series[i].Points;
                for (int j = 0; j < points.Count; j++)
                {
                    // nur Punkte im X-Bereich und je ein Nachbar davor und danach
                    if ((j + 1 < points.Count && points[j + 1].XValue < dMinX) || (j > 0 && points[j - 1].XValue > dMaxX))
                        continue;
                    lstPts.Add(new PointF(
                        Scale(points[j].XValue, dMinX, dMaxX, rcArea.Left, rcArea.Right),
                        Scale(points[j].YValues[0], dMinY, dMaxY, rcArea.Bottom, rcArea.Top)));
                }
                if (lstPts.Count > 1)
                    using (Pen pen = new Pen(color, Series[i].BorderWidth))
                        g.DrawLines(pen, lstPts.ToArray());
            }
            g.ResetClip();
        }

        /// <summary>Bereich einer Achse: Minimum/Maximum, sonst aus den Punkten</summary>
        private void GetRange(Axis axis, bool bX, out double dMin, out double dMax)
        {
            double dDataMin = double.MaxValue, dDataMax = double.MinValue;
            foreach (Series series in Series)
                foreach (DataPoint point in series.Points)
                {
                    double dVal = bX ? point.XValue : point.YValues[0];
                    dDataMin = Math.Min(dDataMin, dVal);
                    dDataMax = Math.Max(dDataMax, dVal);
                }
            if (dDataMin > dDataMax)
            {
                dDataMin = 0;
                dDataMax = 1;
            }
            // An unset bound takes the raw data extreme here, whereas the real chart rounds
            // automatic ranges out to whole label intervals.
            dMin = double.IsNaN(axis.Minimum) ? dDataMin : axis.Minimum;
            dMax = double.IsNaN(axis.Maximum) ? dDataMax : axis.Maximum;
            if (!(dMax > dMin))
                dMax = dMin + 1;
        }

        private static string FormatLabel(Axis axis, double dVal)
        {
            return dVal.ToString(axis.LabelStyle.Format);
        }

        /// <summary>Wert in Bildpunkte; weit außerhalb liegende Punkte werden begrenzt</summary>
        private static float Scale(double dVal, double dMin, double dMax, int iFrom, int iTo)
        {
            double dPix = iFrom + (dVal - dMin) / (dMax - dMin) * (iTo - iFrom);
            return (float)Math.Max(-10000.0, Math.Min(10000.0, dPix));
        }
    }
}
