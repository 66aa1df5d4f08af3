/*
 * What LinePlot and PointPlot share: the points (AbscissaData[i], OrdinateData[i]), of which only
 * as many as the shorter array holds are used, their data range, and the legend entry under
 * Label. Each subclass draws the points and its legend sample in its own way.
 */
using System;
using System.Drawing;

namespace InsPlot2D
{
    public abstract class XYPlot : IDrawable, ILegendItem
    {
        public double[] AbscissaData { get; set; }
        public double[] OrdinateData { get; set; }
        public string Label { get; set; } = "";
        public bool ShowInLegend { get; set; } = true;

        protected int Count
        {
            get { return AbscissaData == null || OrdinateData == null ? 0 : Math.Min(AbscissaData.Length, OrdinateData.Length); }
        }

        public abstract void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis);

        void IDrawable.ExtendRange(ref double xMin, ref double xMax, ref double yMin, ref double yMax)
        {
            for (int i = 0; i < Count; i++)
            {
                xMin = Math.Min(xMin, AbscissaData[i]);
                xMax = Math.Max(xMax, AbscissaData[i]);
                yMin = Math.Min(yMin, OrdinateData[i]);
                yMax = Math.Max(yMax, OrdinateData[i]);
            }
        }

        internal abstract void DrawSample(Graphics g, Rectangle box);

        void ILegendItem.DrawSample(Graphics g, Rectangle box)
        {
            DrawSample(g, box);
        }
    }
}
