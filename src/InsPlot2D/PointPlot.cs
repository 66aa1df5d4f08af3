/*
 * A Marker drawn at each point (AbscissaData[i], OrdinateData[i]); when the arrays differ in
 * length, the extra values of the longer one are ignored. Points well outside the plot area
 * are skipped. Listed in the legend under Label (when that is not empty) as one marker.
 */
using System;
using System.Drawing;

namespace InsPlot2D
{
    public class PointPlot : IDrawable, ILegendItem
    {
        public double[] AbscissaData { get; set; }
        public double[] OrdinateData { get; set; }
        public Marker Marker { get; set; } = new Marker(Marker.MarkerType.FilledSquare, 5);
        public string Label { get; set; } = "";
        public bool ShowInLegend { get; set; } = true;

        private int Count
        {
            get { return AbscissaData == null || OrdinateData == null ? 0 : Math.Min(AbscissaData.Length, OrdinateData.Length); }
        }

        void IDrawable.Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            RectangleF area = RectangleF.FromLTRB(xAxis.PhysicalMin, yAxis.PhysicalMax, xAxis.PhysicalMax, yAxis.PhysicalMin);
            area.Inflate(50f, 50f);
            for (int i = 0; i < Count; i++)
            {
                PointF p = new PointF(xAxis.WorldToPhysical(AbscissaData[i]), yAxis.WorldToPhysical(OrdinateData[i]));
                if (area.Contains(p)) Marker.Draw(g, p.X, p.Y);
            }
        }

        void IDrawable.ExtendRange(ref double xMin, ref double xMax, ref double yMin, ref double yMax)
        {
            for (int i = 0; i < Count; i++)
            {
                xMin = Math.Min(xMin, AbscissaData[i]);
                xMax = Math.Max(xMax, AbscissaData[i]);
                yMin = Math.Min(yMin, OrdinateData[i]);
                yMax = Math.Max(yMax, OrdinateData[i]);
            }
        }

        void ILegendItem.DrawSample(Graphics g, Rectangle box)
        {
            Marker.Draw(g, box.Left + box.Width / 2f, box.Top + box.Height / 2f);
        }
    }
}
