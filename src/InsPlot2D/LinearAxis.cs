/*
 * An axis with evenly spaced ticks: major ticks at "nice" steps of 1, 2 or 5 times a power of
 * ten, about six over the range, with four or five minor steps between neighbouring majors.
 */
using System;
using System.Collections.Generic;

namespace InsPlot2D
{
    public class LinearAxis : Axis
    {
        // Starts from a copy of the given axis, or from the defaults when it is null.
        public LinearAxis(Axis axis) : base(axis)
        {
        }

        internal override double Ticks(double min, double max, List<double> major, List<double> minor)
        {
            double range = max - min;
            if (!(range > 0) || double.IsInfinity(range)) return 0.0;

            double rough = range / 6.0;
            double magnitude = Math.Pow(10.0, Math.Floor(Math.Log10(rough)));
            double mantissa = rough / magnitude;
            double nice = mantissa < 1.5 ? 1.0 : mantissa < 3.0 ? 2.0 : mantissa < 7.0 ? 5.0 : 10.0;
            double step = nice * magnitude;
            int minorPerMajor = nice == 2.0 ? 4 : 5;
            double minorStep = step / minorPerMajor;

            long first = (long)Math.Ceiling(min / minorStep - 1e-9);
            long last = (long)Math.Floor(max / minorStep + 1e-9);
            for (long i = first; i <= last; i++)
            {
                if (i % minorPerMajor == 0) major.Add(i * minorStep);
                else minor.Add(i * minorStep);
            }
            return step;
        }
    }
}
