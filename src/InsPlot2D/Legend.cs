/*
 * A legend attached to two edges of the plot area: the top or bottom edge and the left or right
 * edge. Inside puts the box against the edge within the plot area, Outside just beyond it;
 * HorizontalEdgePlacement applies to the top or bottom edge, VerticalEdgePlacement to the
 * left or right one. XOffset and YOffset then move the box right and down, in pixels.
 */
using System.Collections.Generic;
using System.Drawing;

namespace InsPlot2D
{
    public class Legend : LegendBase
    {
        public enum Placement { Inside, Outside }

        private PlotSurface2D.XAxisPosition xAttach_ = PlotSurface2D.XAxisPosition.Top;
        private PlotSurface2D.YAxisPosition yAttach_ = PlotSurface2D.YAxisPosition.Right;

        public void AttachTo(PlotSurface2D.XAxisPosition xAxisPosition, PlotSurface2D.YAxisPosition yAxisPosition)
        {
            xAttach_ = xAxisPosition;
            yAttach_ = yAxisPosition;
        }

        public Placement VerticalEdgePlacement { get; set; } = Placement.Inside;
        public Placement HorizontalEdgePlacement { get; set; } = Placement.Inside;
        public int XOffset { get; set; } = 0;
        public int YOffset { get; set; } = 0;

        internal void Draw(Graphics g, Rectangle plotArea, IEnumerable<IDrawable> drawables, Color back)
        {
            List<ILegendItem> items = ItemsOf(drawables);
            if (items.Count == 0) return;
            Size size = Measure(g, items);

            bool inside = VerticalEdgePlacement == Placement.Inside;
            int x = yAttach_ == PlotSurface2D.YAxisPosition.Right
                ? (inside ? plotArea.Right - size.Width : plotArea.Right)
                : (inside ? plotArea.Left : plotArea.Left - size.Width);

            inside = HorizontalEdgePlacement == Placement.Inside;
            int y = xAttach_ == PlotSurface2D.XAxisPosition.Top
                ? (inside ? plotArea.Top : plotArea.Top - size.Height)
                : (inside ? plotArea.Bottom - size.Height : plotArea.Bottom);

            DrawBox(g, items, new Rectangle(new Point(x + XOffset, y + YOffset), size), back);
        }
    }
}
