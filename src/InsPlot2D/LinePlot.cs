/*
 * A polyline through the points (AbscissaData[i], OrdinateData[i]) in data order, drawn with
 * Pen; when the arrays differ in length, the extra values of the longer one are ignored.
 * Listed in the legend under Label (when that is not empty) as a short line of the same pen.
 */
using System.Drawing;

namespace InsPlot2D
{
    public class LinePlot : XYPlot
    {
        public Pen Pen { get; set; } = new Pen(Color.Black);

        public override void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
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

        internal override void DrawSample(Graphics g, Rectangle box)
        {
            float y = box.Top + box.Height / 2f;
            g.DrawLine(Pen, box.Left, y, box.Right, y);
        }
    }
}
