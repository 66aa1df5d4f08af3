/*
 * Grid lines across the plot area: vertical lines at the x axis ticks and horizontal lines at
 * the y axis ticks. Coarse draws them at the major ticks only, Fine at the minor ticks too,
 * in a lighter grey. The grid has no data of its own.
 */
using System.Collections.Generic;
using System.Drawing;

namespace InsPlot2D
{
    public class Grid : IDrawable
    {
        public enum GridType { None, Coarse, Fine }

        public GridType HorizontalGridType { get; set; } = GridType.Coarse;
        public GridType VerticalGridType { get; set; } = GridType.Coarse;

        void IDrawable.Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            using (Pen majorPen = new Pen(Color.FromArgb(200, 200, 200)))
            using (Pen minorPen = new Pen(Color.FromArgb(232, 232, 232)))
            {
                // In each direction the minor lines go first, so the major ones lie on top.
                DrawLines(g, xAxis, yAxis, true, VerticalGridType, majorPen, minorPen);
                DrawLines(g, yAxis, xAxis, false, HorizontalGridType, majorPen, minorPen);
            }
        }

        // Draws lines across "across" at the ticks of "along"; vertical lines when vertical.
        private static void DrawLines(Graphics g, PhysicalAxis along, PhysicalAxis across, bool vertical,
            GridType type, Pen majorPen, Pen minorPen)
        {
            if (type == GridType.None) return;
            List<double> major = new List<double>();
            List<double> minor = new List<double>();
            along.Ticks(major, minor);
            if (type == GridType.Fine)
            {
                foreach (double v in minor) DrawLine(g, along, across, vertical, v, minorPen);
            }
            foreach (double v in major) DrawLine(g, along, across, vertical, v, majorPen);
        }

        private static void DrawLine(Graphics g, PhysicalAxis along, PhysicalAxis across, bool vertical,
            double value, Pen pen)
        {
            float p = along.WorldToPhysical(value);
            if (vertical) g.DrawLine(pen, p, across.PhysicalMin, p, across.PhysicalMax);
            else g.DrawLine(pen, across.PhysicalMin, p, across.PhysicalMax, p);
        }

        void IDrawable.ExtendRange(ref double xMin, ref double xMax, ref double yMin, ref double yMax)
        {
        }
    }
}
