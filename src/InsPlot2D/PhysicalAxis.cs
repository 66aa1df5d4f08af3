/*
 * An axis as laid out on the drawing: maps world values to pixel positions and back along one
 * direction. A horizontal axis maps x pixels, left to right; a vertical one maps y pixels,
 * from the bottom of the plot area up. The world range is taken from the axis, made usable
 * first: non-finite ends give 0 to 1, reversed ends are swapped and equal ends are widened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace InsPlot2D
{
    public class PhysicalAxis
    {
        // The pixel positions of the ends are set once the plot area is laid out.
        internal PhysicalAxis(Axis axis, bool horizontal)
        {
            double min = axis.WorldMin;
            double max = axis.WorldMax;
            if (double.IsNaN(min) || double.IsInfinity(min) || double.IsNaN(max) || double.IsInfinity(max))
            {
                min = 0.0;
                max = 1.0;
            }
            if (max < min)
            {
                double t = min;
                min = max;
                max = t;
            }
            if (max == min)
            {
                double pad = min == 0.0 ? 0.5 : Math.Abs(min) * 0.05;
                min -= pad;
                max += pad;
            }
            Axis = axis;
            WorldMin = min;
            WorldMax = max;
            horizontal_ = horizontal;
        }

        private readonly bool horizontal_;

        internal Axis Axis { get; }
        internal double WorldMin { get; }
        internal double WorldMax { get; }
        internal float PhysicalMin { get; set; }
        internal float PhysicalMax { get; set; }

        internal float WorldToPhysical(double world)
        {
            return (float)(PhysicalMin + (world - WorldMin) / (WorldMax - WorldMin) * (PhysicalMax - PhysicalMin));
        }

        // Maps p.X (horizontal axis) or p.Y (vertical axis) to a world value; with clip, the
        // result is kept within the axis range.
        public double PhysicalToWorld(Point p, bool clip)
        {
            double physical = horizontal_ ? p.X : p.Y;
            double world = WorldMin + (physical - PhysicalMin) / (PhysicalMax - PhysicalMin) * (WorldMax - WorldMin);
            if (clip) world = Math.Max(WorldMin, Math.Min(WorldMax, world));
            return world;
        }

        // The tick positions of the axis over the usable range; returns the major step.
        internal double Ticks(List<double> major, List<double> minor)
        {
            return Axis.Ticks(WorldMin, WorldMax, major, minor);
        }
    }
}
