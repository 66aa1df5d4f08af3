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

            public class VerticalGuideline : Interaction
            {
                public VerticalGuideline(Color color)
                {
                    color_ = color;
                }

                private readonly Color color_;
                private int? x_;

                public override void OnMouseMove(PlotSurface2D surface, MouseEventArgs e)
                {
                    int? x = surface.PlotArea.Contains(e.Location) ? e.X : (int?)null;
                    if (x == x_) return;
                    x_ = x;
                    surface.Invalidate();
                }

                public override void OnMouseLeave(PlotSurface2D surface)
                {
                    x_ = null;
                    surface.Invalidate();
                }

                public override void DrawOverlay(Graphics g, PlotSurface2D surface)
                {
                    if (x_ == null) return;
                    Rectangle area = surface.PlotArea;
                    using (Pen pen = new Pen(color_))
                    {
                        g.DrawLine(pen, x_.Value, area.Top, x_.Value, area.Bottom);
                    }
                }
            }

            public class HorizontalGuideline : Interaction
            {
                public HorizontalGuideline(Color color)
                {
                    color_ = color;
                }

                private readonly Color color_;
                private int? y_;

                public override void OnMouseMove(PlotSurface2D surface, MouseEventArgs e)
                {
                    int? y = surface.PlotArea.Contains(e.Location) ? e.Y : (int?)null;
                    if (y == y_) return;
                    y_ = y;
                    surface.Invalidate();
                }

                public override void OnMouseLeave(PlotSurface2D surface)
                {
                    y_ = null;
                    surface.Invalidate();
                }

                public override void DrawOverlay(Graphics g, PlotSurface2D surface)
                {
                    if (y_ == null) return;
                    Rectangle area = surface.PlotArea;
                    using (Pen pen = new Pen(color_))
                    {
                        g.DrawLine(pen, area.Left, y_.Value, area.Right, y_.Value);
                    }
                }
            }
        }
    }
}
