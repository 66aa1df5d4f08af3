/*
 * A Marker drawn at each point (AbscissaData[i], OrdinateData[i]); when the arrays differ in
 * length, the extra values of the longer one are ignored. Points well outside the plot area
 * are skipped. Listed in the legend under Label (when that is not empty) as one marker.
 */
using System.Drawing;

namespace InsPlot2D
{
    public class PointPlot : XYPlot
    {
        public Marker Marker { get; set; } = new Marker(Marker.MarkerType.FilledSquare, 5);

        public override void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            RectangleF area = RectangleF.FromLTRB(xAxis.PhysicalMin, yAxis.PhysicalMax, xAxis.PhysicalMax, yAxis.PhysicalMin);
            area.Inflate(50f, 50f);
            for (int i = 0; i < Count; i++)
            {
                PointF p = new PointF(xAxis.WorldToPhysical(AbscissaData[i]), yAxis.WorldToPhysical(OrdinateData[i]));
                if (area.Contains(p)) Marker.Draw(g, p.X, p.Y);
            }
        }

        internal override void DrawSample(Graphics g, Rectangle box)
        {
            Marker.Draw(g, box.Left + box.Width / 2f, box.Top + box.Height / 2f);
        }
    }
}
