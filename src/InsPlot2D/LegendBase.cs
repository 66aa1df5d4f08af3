/*
 * Draws a legend box: one row per item, a sample of the item's line or marker followed by its
 * label, filled with the plot background colour and framed as BorderStyle says (no frame, a
 * line, or a line with a grey shadow to the lower right). Where the box goes is up to the
 * derived class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace InsPlot2D
{
    public class LegendBase
    {
        public enum BorderType { None, Line, Shadow }

        public BorderType BorderStyle { get; set; } = BorderType.Line;

        private readonly Font font_ = new Font("Arial", 9f);
        private const int Pad = 4;
        private const int SampleWidth = 20;
        private const int ShadowDepth = 3;

        // The drawables that the legend lists, in the order they were added.
        internal static List<ILegendItem> ItemsOf(IEnumerable<IDrawable> drawables)
        {
            List<ILegendItem> items = new List<ILegendItem>();
            foreach (IDrawable d in drawables)
            {
                ILegendItem item = d as ILegendItem;
                if (item != null && item.ShowInLegend && !string.IsNullOrEmpty(item.Label)) items.Add(item);
            }
            return items;
        }

        private int RowHeight(Graphics g)
        {
            return Math.Max(12, (int)Math.Ceiling(font_.GetHeight(g)) + 2);
        }

        internal Size Measure(Graphics g, List<ILegendItem> items)
        {
            float width = 0f;
            foreach (ILegendItem item in items) width = Math.Max(width, g.MeasureString(item.Label, font_).Width);
            return new Size(Pad + SampleWidth + Pad + (int)Math.Ceiling(width) + Pad, Pad + items.Count * RowHeight(g) + Pad);
        }

        internal void DrawBox(Graphics g, List<ILegendItem> items, Rectangle box, Color back)
        {
            if (BorderStyle == BorderType.Shadow)
            {
                g.FillRectangle(Brushes.Gray, box.X + ShadowDepth, box.Y + ShadowDepth, box.Width, box.Height);
            }
            using (Brush backBrush = new SolidBrush(back))
            {
                g.FillRectangle(backBrush, box);
            }
            if (BorderStyle != BorderType.None) g.DrawRectangle(Pens.Black, box);

            int rowHeight = RowHeight(g);
            int top = box.Top + Pad;
            foreach (ILegendItem item in items)
            {
                item.DrawSample(g, new Rectangle(box.Left + Pad, top, SampleWidth, rowHeight));
                float textTop = top + (rowHeight - font_.GetHeight(g)) / 2f;
                g.DrawString(item.Label, font_, Brushes.Black, box.Left + Pad + SampleWidth + Pad, textTop);
                top += rowHeight;
            }
        }
    }
}
