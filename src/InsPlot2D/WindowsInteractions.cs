/*
 * Mouse interactions for the plot control. Interaction does nothing by itself; the others
 * override its hooks. RubberBandSelection lets the left button drag a rectangle over the plot
 * area and zooms both axes to it on release. VerticalGuideline and HorizontalGuideline draw a
 * line of their colour across the plot area through the mouse while it is over the area.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace InsPlot2D.Windows
{
    public partial class PlotSurface2D
    {
        public static class Interactions
        {
            public class Interaction
            {
                public virtual void OnMouseDown(PlotSurface2D surface, MouseEventArgs e)
                {
                }

                public virtual void OnMouseMove(PlotSurface2D surface, MouseEventArgs e)
                {
                }

                public virtual void OnMouseUp(PlotSurface2D surface, MouseEventArgs e)
                {
                }

                public virtual void OnMouseLeave(PlotSurface2D surface)
                {
                }

                // Called after the plot is painted, to draw on top of it.
                public virtual void DrawOverlay(Graphics g, PlotSurface2D surface)
                {
                }
            }

            public class RubberBandSelection : Interaction
            {
                private Point? start_;
                private Point end_;

                public override void OnMouseDown(PlotSurface2D surface, MouseEventArgs e)
                {
                    if (e.Button != MouseButtons.Left || surface.PhysicalXAxis1Cache == null) return;
                    if (!surface.PlotArea.Contains(e.Location)) return;
                    start_ = e.Location;
                    end_ = e.Location;
                }

                public override void OnMouseMove(PlotSurface2D surface, MouseEventArgs e)
                {
                    if (start_ == null) return;
                    end_ = e.Location;
                    surface.Invalidate();
                }

                // A drag of a few pixels or less is taken as a click and zooms nothing.
                public override void OnMouseUp(PlotSurface2D surface, MouseEventArgs e)
                {
                    if (start_ == null || e.Button != MouseButtons.Left) return;
                    Point a = start_.Value;
                    Point b = e.Location;
                    start_ = null;
                    if (Math.Abs(b.X - a.X) > 3 && Math.Abs(b.Y - a.Y) > 3)
                    {
                        surface.XAxis1 = Zoomed(surface.PhysicalXAxis1Cache, a, b);
                        surface.YAxis1 = Zoomed(surface.PhysicalYAxis1Cache, a, b);
                    }
                    surface.Invalidate();
                }

                private static LinearAxis Zoomed(PhysicalAxis physical, Point a, Point b)
                {
                    double wa = physical.PhysicalToWorld(a, true);
                    double wb = physical.PhysicalToWorld(b, true);
                    LinearAxis axis = new LinearAxis(physical.Axis);
                    axis.WorldMin = Math.Min(wa, wb);
                    axis.WorldMax = Math.Max(wa, wb);
                    return axis;
                }

                public override void DrawOverlay(Graphics g, PlotSurface2D surface)
                {
                    if (start_ == null) return;
                    Point a = start_.Value;
                    using (Pen pen = new Pen(Color.Gray))
                    {
                        pen.DashStyle = DashStyle.Dash;
                        g.DrawRectangle(pen, Rectangle.FromLTRB(Math.Min(a.X, end_.X), Math.Min(a.Y, end_.Y),
                            Math.Max(a.X, end_.X), Math.Max(a.Y, end_.Y)));
                    }
                }
            }

            // A line of its colour through the mouse, across the plot area: vertical at the
            // mouse's x, or horizontal at its y.
            public abstract class Guideline : Interaction
            {
                protected Guideline(Color color, bool vertical)
                {
                    color_ = color;
                    vertical_ = vertical;
                }

                private readonly Color color_;
                private readonly bool vertical_;
                private int? pos_;

                public override void OnMouseMove(PlotSurface2D surface, MouseEventArgs e)
                {
                    int? pos = surface.PlotArea.Contains(e.Location) ? (vertical_ ? e.X : e.Y) : (int?)null;
                    if (pos == pos_) return;
                    pos_ = pos;
                    surface.Invalidate();
                }

                public override void OnMouseLeave(PlotSurface2D surface)
                {
                    pos_ = null;
                    surface.Invalidate();
                }

                public override void DrawOverlay(Graphics g, PlotSurface2D surface)
                {
                    if (pos_ == null) return;
                    Rectangle area = surface.PlotArea;
                    using (Pen pen = new Pen(color_))
                    {
                        if (vertical_) g.DrawLine(pen, pos_.Value, area.Top, pos_.Value, area.Bottom);
                        else g.DrawLine(pen, area.Left, pos_.Value, area.Right, pos_.Value);
                    }
                }
            }

            public class VerticalGuideline : Guideline
            {
                public VerticalGuideline(Color color) : base(color, true)
                {
                }
            }

            public class HorizontalGuideline : Guideline
            {
                public HorizontalGuideline(Color color) : base(color, false)
                {
                }
            }
        }
    }
}
