/*
 * Records an eraser shape as a winding GraphicsPath built from points and rectangles, and fills it
 * with one solid color when drawn. AddValue appends to the path while the shape is made, and
 * Finish closes its figures. Because the path itself is not serialized, the serialization
 * callbacks copy its points and point types out before writing and rebuild the path after reading.
 * Dispose releases the path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.Serialization;

namespace BelveZa.CombatGrid.Drawing
{
    [Serializable]
    internal sealed class EraserDrawElement : IDrawElement, IDisposable
    {
        private Color _Fill;
        /// <summary>
        /// A GraphicsPath cannot be serialized, so its points and point types are serialized in
        /// _PathPoints and _PathTypes instead, and the path is built again from them.
        /// </summary>
        [NonSerialized]
        private GraphicsPath _Path = new GraphicsPath(FillMode.Winding);
        /// <summary>
        /// Filled only while serializing; null after deserialization means the path had no points.
        /// </summary>
        private PointF[] _PathPoints;
        private byte[] _PathTypes;

        public EraserDrawElement(Color fill)
        {
            _Fill = fill;
        }

        public RectangleF Bounds
        {
            get
            {
                // Covers everything added so far, in the same coordinates the values were given
                // in.
                return _Path.GetBounds();
            }
        }

        /// <summary>
        /// Fixed at false; the setter discards its value.
        /// </summary>
        public bool IsSymmetric
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Fixed at Point.Empty; assigned values are dropped.
        /// </summary>
        public Point AnchorPoint
        {
            get { return Point.Empty; }
            set { }
        }

        public void Draw(Graphics graphics)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");

            // A brush is created for each call and disposed right after the fill.
            using (SolidBrush brush = new SolidBrush(_Fill))
                graphics.FillPath(brush, _Path);
        }

        /// <summary>
        /// Matches the exact boxed type of value. Each point becomes a zero-length line, which
        /// GraphicsPath joins to the previous line of the open figure, so successive points trace
        /// one connected outline; each rectangle goes in as its own closed figure.
        /// </summary>
        public void AddValue(object value, Point mouseLocation)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            Point point;
            if (value.GetType() == typeof(Point))
            {
                point = (Point)value;
                _Path.AddLine(point, point);
                return;
            }
            PointF floatpoint;
            if (value.GetType() == typeof(PointF))
            {
                floatpoint = (PointF)value;
                _Path.AddLine(floatpoint, floatpoint);
                return;
            }
            if (value.GetType() == typeof(Rectangle))
            {
                _Path.AddRectangle((Rectangle)value);
                return;
            }
            if (value.GetType() == typeof(RectangleF))
            {
                _Path.AddRectangle((RectangleF)value);
                return;
            }

            throw new ArgumentException(
                string.Format(CultureInfo.CurrentCulture,
                    "Unexpected object type '{0}', expecting one of the following types: {1}, {2}, {3}, {4}",
                    value.GetType().FullName, typeof(Point).FullName, typeof(PointF).FullName,
                    typeof(Rectangle).FullName, typeof(RectangleF).FullName), "value");
        }

        /// <summary>
        /// Closes every open figure, joining each traced outline's last point back to its first,
        /// which also shapes the points saved on serialization.
        /// </summary>
        public void Finish()
        {
            _Path.CloseAllFigures();
        }

        [OnSerializing]
        private void _OnSerializing(StreamingContext context)
        {
            // PathPoints fails on a path with no points, which is kept as no arrays.
            if (_Path.PointCount > 0)
            {
                // The two arrays stay paired by index: each type byte describes the point at the
                // same position.
                _PathPoints = _Path.PathPoints;
                _PathTypes = _Path.PathTypes;
            }
        }

        [OnDeserialized]
        private void _OnDeserialized(StreamingContext context)
        {
            // Field initializers do not run during deserialization, so _Path must be created here:
            // null arrays give an empty path, and otherwise the saved points and types rebuild it
            // with winding fill.
            _Path = (_PathPoints == null) ? new GraphicsPath(FillMode.Winding) : new GraphicsPath(_PathPoints, _PathTypes, FillMode.Winding);
        }

        public void Dispose()
        {
            // _Path is set to null after disposing, so a second Dispose call does nothing.
            if (_Path != null)
            {
                _Path.Dispose();
                _Path = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
