/*
 * What the plot surface needs from anything added to it: drawing itself through the two
 * physical axes, and widening a data range by its own data so that axes can be generated.
 * ILegendItem is what the legend needs from a drawable that can be listed in it.
 */
using System.Drawing;

namespace InsPlot2D
{
    public interface IDrawable
    {
        void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis);

        // Widens the given range to cover this drawable's data; leaves it as it is if none.
        void ExtendRange(ref double xMin, ref double xMax, ref double yMin, ref double yMax);
    }

    internal interface ILegendItem
    {
        string Label { get; }
        bool ShowInLegend { get; }

        // Draws a small sample of the line or marker into the given box.
        void DrawSample(Graphics g, Rectangle box);
    }
}
