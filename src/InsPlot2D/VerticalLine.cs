/*
 * A vertical line at AbscissaValue, drawn with Pen; LengthScale is the fraction of the plot
 * height it spans, centred. Listed in the legend under Label as a short line of the same pen.
 */
using System;
using System.Drawing;

namespace InsPlot2D
{
    public class VerticalLine : IDrawable, ILegendItem
    {
        public VerticalLine(double abscissa, Pen pen)
        {
            AbscissaValue = abscissa;
            Pen = pen;
        }

        public double AbscissaValue { get; set; }
        public Pen Pen { get; set; }
        public string Label { get; set; } = "";
        public float LengthScale { get; set; } = 1f;
        public bool ShowInLegend { get; set; } = true;

        void IDrawable.Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            float middle = (yAxis.PhysicalMin + yAxis.PhysicalMax) / 2f;
            float half = (yAxis.PhysicalMin - yAxis.PhysicalMax) / 2f * LengthScale;
            float x = xAxis.WorldToPhysical(AbscissaValue);
            g.DrawLine(Pen, x, middle - half, x, middle + half);
        }

        void IDrawable.ExtendRange(ref double xMin, ref double xMax, ref double yMin, ref double yMax)
        {
            xMin = Math.Min(xMin, AbscissaValue);
            xMax = Math.Max(xMax, AbscissaValue);
        }

        void ILegendItem.DrawSample(Graphics g, Rectangle box)
        {
            float y = box.Top + box.Height / 2f;
            g.DrawLine(Pen, box.Left, y, box.Right, y);
        }
    }
}
