/*
 * A horizontal line at OrdinateValue, drawn with Pen. It spans the plot width, or only the
 * abscissae from start to end once StartEndValue is called; LengthScale is the fraction of
 * that span actually drawn, centred in it. Listed in the legend under Label as a short line.
 */
using System;
using System.Drawing;

namespace InsPlot2D
{
    public class HorizontalLine : IDrawable, ILegendItem
    {
        public HorizontalLine(double ordinate, Pen pen)
        {
            OrdinateValue = ordinate;
            Pen = pen;
        }

        private bool hasSpan_ = false;
        private double start_, end_;

        public double OrdinateValue { get; set; }
        public Pen Pen { get; set; }
        public string Label { get; set; } = "";
        public float LengthScale { get; set; } = 1f;
        public bool ShowInLegend { get; set; } = true;

        public void StartEndValue(double start, double end)
        {
            hasSpan_ = true;
            start_ = start;
            end_ = end;
        }

        void IDrawable.Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            float x0 = hasSpan_ ? xAxis.WorldToPhysical(start_) : xAxis.PhysicalMin;
            float x1 = hasSpan_ ? xAxis.WorldToPhysical(end_) : xAxis.PhysicalMax;
            float middle = (x0 + x1) / 2f;
            float half = (x1 - x0) / 2f * LengthScale;
            float y = yAxis.WorldToPhysical(OrdinateValue);
            g.DrawLine(Pen, middle - half, y, middle + half, y);
        }

        void IDrawable.ExtendRange(ref double xMin, ref double xMax, ref double yMin, ref double yMax)
        {
            yMin = Math.Min(yMin, OrdinateValue);
            yMax = Math.Max(yMax, OrdinateValue);
            if (!hasSpan_) return;
            xMin = Math.Min(xMin, Math.Min(start_, end_));
            xMax = Math.Max(xMax, Math.Max(start_, end_));
        }

        void ILegendItem.DrawSample(Graphics g, Rectangle box)
        {
            float y = box.Top + box.Height / 2f;
            g.DrawLine(Pen, box.Left, y, box.Right, y);
        }
    }
}
