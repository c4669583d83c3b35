/*
 * Represents a line segment as two integer endpoints with mutable coordinates, editable as text
 * through LineConverter. It widens implicitly to LineF and comes back through Ceiling, Round or
 * Truncate, and it supports clamping, offsetting, moving the end point by a Size, and value
 * equality. Start and End are computed views over the four coordinate fields, so setting one
 * writes straight into them.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;

namespace BelveZa.CombatGrid.Drawing
{
    [Serializable, StructLayout(LayoutKind.Sequential), TypeConverter(typeof(LineConverter))]
    internal struct Line
    {
        /// <summary>
        /// Default all-zero value, for which IsEmpty is true; as a readonly field, calls such as
        /// Offset on it act on a copy and leave it unchanged.
        /// </summary>
        public static readonly Line Empty;
        private int _x1;
        private int _y1;
        private int _x2;
        private int _y2;

        public Line(int x1, int y1, int x2, int y2)
        {
            _x1 = x1;
            _y1 = y1;
            _x2 = x2;
            _y2 = y2;
        }
        public Line(Point start, Point end)
        {
            _x1 = start.X;
            _y1 = start.Y;
            _x2 = end.X;
            _y2 = end.Y;
        }
        [Browsable(false)]
        public bool IsEmpty { get { return X1 == 0 && Y1 == 0 && X2 == 0 && Y2 == 0; } }
        public int X1 { get { return _x1; } set { _x1 = value; } }
        public int Y1 { get { return _y1; } set { _y1 = value; } }
        public int X2 { get { return _x2; } set { _x2 = value; } }
        public int Y2 { get { return _y2; } set { _y2 = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point Start { get { return new Point(X1, Y1); } set { X1 = value.X; Y1 = value.Y; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point End { get { return new Point(X2, Y2); } set { X2 = value.X; Y2 = value.Y; } }

        /// <summary>
        /// Clamps each coordinate on its own, with Right and Bottom inclusive: with bounds (0, 0,
        /// 10, 10), an X1 of -3 becomes 0 and an X2 of 14 becomes 10. The two ends move separately,
        /// so the slope can change.
        /// </summary>
        public void Bound(Rectangle bounds)
        {
            if (X1 < bounds.Left)
                X1 = bounds.Left;
            if (X1 > bounds.Right)
                X1 = bounds.Right;
            if (X2 < bounds.Left)
                X2 = bounds.Left;
            if (X2 > bounds.Right)
                X2 = bounds.Right;
            if (Y1 < bounds.Top)
                Y1 = bounds.Top;
            if (Y1 > bounds.Bottom)
                Y1 = bounds.Bottom;
            if (Y2 < bounds.Top)
                Y2 = bounds.Top;
            if (Y2 > bounds.Bottom)
                Y2 = bounds.Bottom;
        }

        /// <summary>
        /// Rounds each coordinate up: 1.2 becomes 2 and -1.7 becomes -1.
        /// </summary>
        public static Line Ceiling(LineF value)
        {
            return new Line(
                (int)Math.Ceiling(value.X1), (int)Math.Ceiling(value.Y1),
                (int)Math.Ceiling(value.X2), (int)Math.Ceiling(value.Y2));
        }
        /// <summary>
        /// Math.Round sends midpoints to the even neighbor, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public static Line Round(LineF value)
        {
            return new Line(
                (int)Math.Round(value.X1, 0), (int)Math.Round(value.Y1, 0),
                (int)Math.Round(value.X2, 0), (int)Math.Round(value.Y2, 0));
        }
        /// <summary>
        /// The int cast drops the fraction toward zero: 1.7 becomes 1 and -1.7 becomes -1.
        /// </summary>
        public static Line Truncate(LineF value)
        {
            return new Line(
                (int)value.X1, (int)value.Y1,
                (int)value.X2, (int)value.Y2);
        }
        public void Offset(int x, int y)
        {
            X1 += x;
            X2 += x;
            Y1 += y;
            Y2 += y;
        }
        public void OffsetStart(int x, int y)
        {
            X1 += x;
            Y1 += y;
        }
        public void OffsetEnd(int x, int y)
        {
            X2 += x;
            Y2 += y;
        }
        /// <summary>
        /// Only another boxed Line with the same four coordinates in the same order is equal, so a
        /// line and its reverse differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() == typeof(Line))
            {
                Line cast = (Line)obj;
                return cast.X1 == X1 && cast.Y1 == Y1 && cast.X2 == X2 && cast.Y2 == Y2;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // XOR lets a reversed line share a hash with the original; Equals still tells them
            // apart.
            return X1.GetHashCode() ^ Y1.GetHashCode() ^ X2.GetHashCode() ^ Y2.GetHashCode();
        }
        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }
        public string ToString(IFormatProvider provider)
        {
            // Writes the same comma-separated order that LineConverter parses back.
            return
                string.Format(provider, "{0}, {1}, {2}, {3}", new object[] { X1, Y1, X2, Y2 });
        }
        /// <summary>
        /// Only the end point moves: (1, 1, 4, 4) plus Size(2, 3) gives (1, 1, 6, 7), and Subtract
        /// undoes it.
        /// </summary>
        public Line Add(Size size)
        {
            return new Line(X1, Y1, X2 + size.Width, Y2 + size.Height);
        }
        public Line Subtract(Size size)
        {
            return new Line(X1, Y1, X2 - size.Width, Y2 - size.Height);
        }
        public static bool operator ==(Line left, Line right)
        {
            return left.Equals(right);
        }
        public static bool operator !=(Line left, Line right)
        {
            return !left.Equals(right);
        }
        /// <summary>
        /// Widening to LineF is implicit; narrowing back goes through Ceiling, Round or Truncate.
        /// </summary>
        public static implicit operator LineF(Line line)
        {
            return new LineF(line.X1, line.Y1, line.X2, line.Y2);
        }
        public static Line operator +(Line line, Size size)
        {
            return line.Add(size);
        }
        public static Line operator -(Line line, Size size)
        {
            return line.Subtract(size);
        }
    }
}
