/*
 * A polyline through the points (AbscissaData[i], OrdinateData[i]) in data order, drawn with
 * Pen; when the arrays differ in length, the extra values of the longer one are ignored.
 * Listed in the legend under Label (when that is not empty) as a short line of the same pen.
 */
using System;
using System.Drawing;

namespace InsPlot2D
{
    public class LinePlot : IDrawable, ILegendItem
    {
        public double[] AbscissaData { get; set; }
        public double[] OrdinateData { get; set; }
        public Pen Pen { get; set; } = new Pen(Color.Black);
        public string Label { get; set; } = "";
        public bool ShowInLegend { get; set; } = true;

        private int Count
        {
            get { return AbscissaData == null || OrdinateData == null ? 0 : Math.Min(AbscissaData.Length, OrdinateData.Length); }
        }

        void IDrawable.Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            int n = Count;
            if (n < 2) return;
            PointF[] points = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                points[i] = new PointF(xAxis.WorldToPhysical(AbscissaData[i]), yAxis.WorldToPhysical(OrdinateData[i]));
            }
            g.DrawLines(Pen, points);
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
            float y = box.Top + box.Height / 2f;
            g.DrawLine(Pen, box.Left, y, box.Right, y);
        }
    }
}
