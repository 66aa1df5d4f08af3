/*
 * The settings of one plot axis: its world range, its label and the fonts and colours of the
 * label, the tick text and the axis line. A derived class decides where the ticks go.
 */
using System.Collections.Generic;
using System.Drawing;

namespace InsPlot2D
{
    public abstract class Axis
    {
        // Copies every setting of the given axis (fonts are shared, not cloned), or keeps the
        // defaults when it is null.
        protected Axis(Axis axis)
        {
            if (axis == null) return;
            WorldMin = axis.WorldMin;
            WorldMax = axis.WorldMax;
            Label = axis.Label;
            LabelFont = axis.LabelFont;
            LabelOffset = axis.LabelOffset;
            LabelColor = axis.LabelColor;
            TickTextFont = axis.TickTextFont;
            TickTextColor = axis.TickTextColor;
            AxisColor = axis.AxisColor;
            AutoScaleText = axis.AutoScaleText;
        }

        public double WorldMin { get; set; } = 0.0;
        public double WorldMax { get; set; } = 1.0;

        public string Label { get; set; } = "";
        public Font LabelFont { get; set; } = new Font("Arial", 10f);

        // Extra gap in pixels between the tick text and the axis label.
        public float LabelOffset { get; set; } = 0f;
        public Color LabelColor { get; set; } = Color.Black;

        public Font TickTextFont { get; set; } = new Font("Arial", 10f);
        public Color TickTextColor { get; set; } = Color.Black;

        public Color AxisColor { get; set; } = Color.Black;

        // Reads the axis line colour; setting it colours the line, the label and the tick text.
        public Color Color
        {
            get { return AxisColor; }
            set
            {
                AxisColor = value;
                LabelColor = value;
                TickTextColor = value;
            }
        }

        // When true, the label and tick fonts grow and shrink with the size of the drawing.
        public bool AutoScaleText { get; set; } = false;

        // Fills the world positions of the major and minor ticks between min and max and
        // returns the step between major ticks (0 when there are none).
        internal abstract double Ticks(double min, double max, List<double> major, List<double> minor);
    }
}
