/*
 * Checks the plot library by drawing into a bitmap and reading pixels back: the world to pixel
 * mapping round-trips through the control's axis caches, a horizontal line with StartEndValue
 * stays between its ends, and the legend lists only items with ShowInLegend.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using InsPlot2D;
using Xunit;

namespace MTFAnalysis.Tests
{
    /// <summary>
    /// Each test builds a fresh surface and finds its items by pixel color in a drawing;
    /// AssertWorld and InTopRightQuarter read the axis caches and are called only after Draw has
    /// run.
    /// </summary>
    public class PlotSurfaceTests
    {
        /// <summary>
        /// Pixels compares exact ARGB values, so each item's color must differ from the white
        /// background and from every other color drawn in the same test.
        /// </summary>
        private static readonly Color Green = Color.FromArgb(0, 200, 0);
        private static readonly Color Red = Color.FromArgb(220, 0, 0);
        private static readonly Color Blue = Color.FromArgb(0, 0, 220);

        [Fact]
        public void DrawnMarkerMapsBackToItsWorldPoint()
        {
            var surface = NewSurface();
            var marker = new Marker(Marker.MarkerType.FilledSquare, 7);
            marker.Color = Green;
            var points = new PointPlot();
            points.AbscissaData = new[] { 2.5 };
            points.OrdinateData = new[] { 7.5 };
            points.Marker = marker;
            surface.Add(points);

            List<Point> found = Pixels(surface, Green);

            Assert.NotEmpty(found);
            // The centre is the rounded mean of all matched pixel coordinates; a square covering x
            // 100 to 106 gives a mean of 103.
            var centre = new Point((int)Math.Round(Average(found, p => p.X)), (int)Math.Round(Average(found, p => p.Y)));
            // Passes when the centre lies within one pixel's worth of world distance of (2.5, 7.5)
            // on each axis.
            AssertWorld(surface, centre, 2.5, 7.5);
        }

        [Fact]
        public void HorizontalLineWithStartEndValueSpansOnlyItsEnds()
        {
            var surface = NewSurface();
            var line = new HorizontalLine(5.0, new Pen(Red, 1f));
            // Limits the line's horizontal extent to world x 3 to 7, instead of the whole axis
            // range.
            line.StartEndValue(3.0, 7.0);
            surface.Add(line);

            List<Point> found = Pixels(surface, Red);

            Assert.NotEmpty(found);
            // With a 1-pixel pen, every red pixel must share the first one's row; a second row
            // would fail here.
            int row = found[0].Y;
            Assert.All(found, p => Assert.Equal(row, p.Y));
            int left = int.MaxValue, right = int.MinValue;
            foreach (Point p in found)
            {
                left = Math.Min(left, p.X);
                right = Math.Max(right, p.X);
            }
            // The leftmost red pixel must map back to world (3, 5) and the rightmost to (7, 5),
            // within one pixel each.
            AssertWorld(surface, new Point(left, row), 3.0, 5.0);
            AssertWorld(surface, new Point(right, row), 7.0, 5.0);
        }

        [Fact]
        public void LegendListsOnlyItemsShownInLegend()
        {
            var surface = NewSurface();
            // Both lines stay in the lower left quarter, so the top right one holds only the legend.
            surface.Add(Line(Red, new[] { 0.5, 4.0 }, "shown", true));
            // The hidden line has y values 2.0 and 1.0 and x values up to 4.0, so its drawn pixels
            // stay out of the top right quarter; a blue pixel there could only come from a legend
            // entry.
            surface.Add(Line(Blue, new[] { 2.0, 1.0 }, "hidden", false));
            var legend = new Legend();
            legend.AttachTo(InsPlot2D.PlotSurface2D.XAxisPosition.Top, InsPlot2D.PlotSurface2D.YAxisPosition.Right);
            surface.Legend = legend;

            using (Bitmap bitmap = Draw(surface))
            {
                List<Point> blue = Pixels(bitmap, Blue);
                Assert.NotEmpty(blue);
                Assert.DoesNotContain(blue, p => InTopRightQuarter(surface, p));
                // The red line itself reaches no higher than 4.0, so red in the top right quarter
                // can only be its legend entry.
                Assert.Contains(Pixels(bitmap, Red), p => InTopRightQuarter(surface, p));
            }
        }

        // A control over world 0..10 on both axes, drawn into a bitmap rather than a window.
        private static InsPlot2D.Windows.PlotSurface2D NewSurface()
        {
            var surface = new InsPlot2D.Windows.PlotSurface2D();
            var x = new LinearAxis(null);
            x.WorldMin = 0.0;
            x.WorldMax = 10.0;
            surface.XAxis1 = x;
            surface.YAxis1 = new LinearAxis(x);
            return surface;
        }

        private static LinePlot Line(Color color, double[] ordinates, string label, bool showInLegend)
        {
            var line = new LinePlot();
            line.AbscissaData = new[] { 0.5, 4.0 };
            line.OrdinateData = ordinates;
            line.Pen = new Pen(color, 2f);
            line.Label = label;
            line.ShowInLegend = showInLegend;
            return line;
        }

        // Draws the surface's plot into a white 600 x 400 bitmap.
        private static Bitmap Draw(InsPlot2D.Windows.PlotSurface2D surface)
        {
            var bitmap = new Bitmap(600, 400);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Draws into a rectangle inset 10 pixels from each bitmap edge, leaving a white
                // margin around the plot.
                surface.Inner.Draw(g, new Rectangle(10, 10, 580, 380));
            }
            return bitmap;
        }

        private static List<Point> Pixels(InsPlot2D.Windows.PlotSurface2D surface, Color color)
        {
            using (Bitmap bitmap = Draw(surface))
            {
                return Pixels(bitmap, color);
            }
        }

        private static List<Point> Pixels(Bitmap bitmap, Color color)
        {
            var found = new List<Point>();
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    // Matching is exact, so pixels whose color is blended with the background or
                    // with another item do not count.
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) found.Add(new Point(x, y));
                }
            }
            return found;
        }

        // Asserts that the pixel maps to the world point within one pixel's worth on each axis.
        private static void AssertWorld(InsPlot2D.Windows.PlotSurface2D surface, Point pixel, double x, double y)
        {
            PhysicalAxis xAxis = surface.PhysicalXAxis1Cache;
            PhysicalAxis yAxis = surface.PhysicalYAxis1Cache;
            // The tolerance is the world distance between this pixel and its neighbour one step
            // along the axis.
            double xPixel = Math.Abs(xAxis.PhysicalToWorld(new Point(pixel.X + 1, pixel.Y), false) - xAxis.PhysicalToWorld(pixel, false));
            double yPixel = Math.Abs(yAxis.PhysicalToWorld(new Point(pixel.X, pixel.Y + 1), false) - yAxis.PhysicalToWorld(pixel, false));
            Assert.InRange(xAxis.PhysicalToWorld(pixel, false), x - xPixel, x + xPixel);
            Assert.InRange(yAxis.PhysicalToWorld(pixel, false), y - yPixel, y + yPixel);
        }

        private static bool InTopRightQuarter(InsPlot2D.Windows.PlotSurface2D surface, Point p)
        {
            // World values above 5.0 on both axes, the midpoint of the 0..10 range, mark the top
            // right quarter.
            return surface.PhysicalXAxis1Cache.PhysicalToWorld(p, false) > 5.0
                && surface.PhysicalYAxis1Cache.PhysicalToWorld(p, false) > 5.0;
        }

        private static double Average(List<Point> points, Func<Point, int> value)
        {
            double sum = 0.0;
            foreach (Point p in points) sum += value(p);
            // An empty list gives NaN from 0.0 / 0, so callers assert that the list is not empty
            // first.
            return sum / points.Count;
        }
    }
}
