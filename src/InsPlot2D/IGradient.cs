/*
 * A colour ramp: maps a proportion, normally 0 to 1, to a colour.
 */
using System.Drawing;

namespace InsPlot2D
{
    public interface IGradient
    {
        Color GetColor(double prop);
    }
}
