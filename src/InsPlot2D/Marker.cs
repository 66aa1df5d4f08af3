/*
 * The symbol a PointPlot draws at each point, centred on it and Size pixels across, in Color.
 * The Filled kinds are always filled; Circle, Square, Triangle and Diamond are filled only
 * when Filled is set. Triangles point down, as the ▼ and ▽ of the settings form show;
 * Cross1 is an ×, Cross2 a +.
 */
using System.Drawing;

namespace InsPlot2D
{
    /// <summary>
    /// Type and size are fixed when the marker is made; Filled and Color may change later, and each
    /// call to Draw reads them afresh.
    /// </summary>
    public class Marker
    {
        public enum MarkerType
        {
            FilledSquare,
            FilledCircle,
            Circle,
            Square,
            FilledTriangle,
            Triangle,
            Cross1,
            Cross2,
            Diamond
        }

        public Marker(MarkerType type, int size)
        {
            type_ = type;
            size_ = size;
        }

        private readonly MarkerType type_;
        private readonly int size_;

        public bool Filled { get; set; } = false;
        public Color Color { get; set; } = Color.Black;

        internal void Draw(Graphics g, float x, float y)
        {
            // h is half of Size, so a marker of size 5 at (10, 20) gets the box from (7.5, 17.5)
            // to (12.5, 22.5).
            float h = size_ / 2f;
            RectangleF box = new RectangleF(x - h, y - h, size_, size_);
            // A new pen and brush are made from Color on every call and disposed when it ends.
            using (Pen pen = new Pen(Color))
            using (Brush brush = new SolidBrush(Color))
            {
                switch (type_)
                {
                    case MarkerType.FilledSquare:
                    case MarkerType.Square:
                        // The outline kinds fill only when Filled is set; their Filled
                        // counterparts fill whatever Filled says.
                        if (Filled || type_ == MarkerType.FilledSquare) g.FillRectangle(brush, box);
                        else g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        break;
                    case MarkerType.FilledCircle:
                    case MarkerType.Circle:
                        if (Filled || type_ == MarkerType.FilledCircle) g.FillEllipse(brush, box);
                        else g.DrawEllipse(pen, box);
                        break;
                    case MarkerType.FilledTriangle:
                    case MarkerType.Triangle:
                        // Two corners lie on the top edge of the box and the apex at y + h; screen
                        // y grows downward, so the triangle points down.
                        DrawPolygon(g, pen, brush, Filled || type_ == MarkerType.FilledTriangle,
                            new PointF(x - h, y - h), new PointF(x + h, y - h), new PointF(x, y + h));
                        break;
                    case MarkerType.Diamond:
                        // Diamond has no always-filled kind, so only Filled decides here.
                        DrawPolygon(g, pen, brush, Filled,
                            new PointF(x, y - h), new PointF(x + h, y), new PointF(x, y + h), new PointF(x - h, y));
                        break;
                    case MarkerType.Cross1:
                        // Crosses are lines from corner to corner and ignore Filled.
                        g.DrawLine(pen, x - h, y - h, x + h, y + h);
                        g.DrawLine(pen, x - h, y + h, x + h, y - h);
                        break;
                    case MarkerType.Cross2:
                        // Cross2 runs through the centre, one line across and one down, each Size
                        // pixels long.
                        g.DrawLine(pen, x - h, y, x + h, y);
                        g.DrawLine(pen, x, y - h, x, y + h);
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the polygon with the brush, or outlines it with the pen; params lets the triangle
        /// and diamond pass three or four points.
        /// </summary>
        private static void DrawPolygon(Graphics g, Pen pen, Brush brush, bool filled, params PointF[] points)
        {
            if (filled) g.FillPolygon(brush, points);
            else g.DrawPolygon(pen, points);
        }
    }
}
