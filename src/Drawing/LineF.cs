/*
 * Holds a line segment as four mutable float coordinates, start (X1, Y1) and end (X2, Y2), with
 * LineFConverter handling its conversion for property editing and designer code. Offset,
 * OffsetStart, OffsetEnd and Bound change the instance in place, while Add, Subtract and the + and
 * - operators return a new line whose end point alone has moved. Start and End are hidden from
 * browsing and designer serialization, so only the four coordinates are shown and persisted.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

#endregion

namespace BelveZa.CombatGrid.Drawing {

	[Serializable, TypeConverter(typeof(LineFConverter))]
	internal struct LineF
	{
		/// <summary>
		/// All four coordinates are zero, so this is the only value whose IsEmpty is true.
		/// </summary>
		public static readonly LineF Empty = new LineF();
		private float _x1;
		private float _y1;
		private float _x2;
		private float _y2;
		public LineF(float x1, float y1, float x2, float y2) {
			_x1 = x1;
			_y1 = y1;
			_x2 = x2;
			_y2 = y2;
		}

		public LineF(PointF start, PointF end) {
			this._x1 = start.X;
			this._y1 = start.Y;
			this._x2 = end.X;
			this._y2 = end.Y;
		}

		[Browsable(false)] 
		public bool IsEmpty {get {return this.X1 == 0 && this.Y1 == 0 && this.X2 == 0 && this.Y2 == 0;}}

		public float X1 {get {return _x1;} set {_x1 = value;}}
		
		public float Y1 {get {return _y1;} set {_y1 = value;}}
		
		public float X2 {get {return _x2;} set {_x2 = value;}}
		
		public float Y2 {get {return _y2;} set {_y2 = value;}}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PointF Start {get {return new PointF(this.X1, this.Y1);} set {this.X1 = value.X; this.Y1 = value.Y;}}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PointF End {get {return new PointF(this.X2, this.Y2);} set {this.X2 = value.X; this.Y2 = value.Y;}}
		
		/// <summary>
		/// Clamps each coordinate to the rectangle on its own rather than cutting the segment at
		/// the edges, so the slope can change: with bounds (0, 0, 10, 10), the line (-5, 5)-(5, 15)
		/// becomes (0, 5)-(5, 10).
		/// </summary>
		public void Bound(RectangleF bounds) {
			if (this.X1 < bounds.Left) 
				this.X1 = bounds.Left;
			if (this.X1 > bounds.Right) 
				this.X1 = bounds.Right;
			if (this.X2 < bounds.Left) 
				this.X2 = bounds.Left;
			if (this.X2 > bounds.Right) 
				this.X2 = bounds.Right;
			if (this.Y1 < bounds.Top) 
				this.Y1 = bounds.Top;
			if (this.Y1 > bounds.Bottom) 
				this.Y1 = bounds.Bottom;
			if (this.Y2 < bounds.Top) 
				this.Y2 = bounds.Top;
			if (this.Y2 > bounds.Bottom) 
				this.Y2 = bounds.Bottom;
		}
		
		/// <summary>
		/// Works in place, so when called on a copy, such as a value returned by a property, the
		/// change is lost.
		/// </summary>
		public void Offset(float x, float y) {
			this.X1 += x;
			this.X2 += x;
			this.Y1 += y;
			this.Y2 += y;
		}
		
		public void OffsetStart(float x, float y) {
			this.X1 += x;
			this.Y1 += y;
		}
		
		public void OffsetEnd(float x, float y) {
			this.X2 += x;
			this.Y2 += y;
		}
		
		/// <summary>
		/// Coordinates are compared exactly, with no tolerance for float rounding.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() == typeof(LineF)) {
				LineF r = (LineF)obj;
				return r.X1 == this.X1 && r.Y1 == this.Y1 && r.X2 == this.X2 && r.Y2 == this.Y2;
			}
			return false;
		}
		
		public override int GetHashCode() {
			return this.X1.GetHashCode() ^ this.Y1.GetHashCode() ^ this.X2.GetHashCode() ^ this.Y2.GetHashCode();
		}

		public override string ToString () {
			return this.ToString(CultureInfo.CurrentCulture);
		}

		public string ToString (IFormatProvider provider) {
			return string.Format(provider, "{0}, {1}, {2}, {3}", 
				this.X1, this.Y1, this.X2, this.Y2);
		}
		
		/// <summary>
		/// Only the end point moves: (0, 0, 2, 2) plus size (1, 3) gives (0, 0, 3, 5), and the
		/// start stays put.
		/// </summary>
		public LineF Add(SizeF size) {
			return new LineF(this.X1, this.Y1, this.X2 + size.Width, this.Y2 + size.Height);
		}
	
		public LineF Subtract(SizeF size) {
			return new LineF(this.X1, this.Y1, this.X2 - size.Width, this.Y2 - size.Height);
		}

		public static bool operator == (LineF left, LineF right) {
			return left.Equals(right);
		}
		
		public static bool operator != (LineF left, LineF right) {
			return !left.Equals(right);
		}
		
		public static LineF operator + (LineF line, SizeF size) {
			return line.Add(size);
		}
			
		public static LineF operator -(LineF line, SizeF size) {
			return line.Subtract(size);
		}
	}
}
