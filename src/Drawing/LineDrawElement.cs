/*
 * Holds a single line segment for the drawing layer and renders it through its border, drawing
 * nothing when no border was given. While the user drags, the segment is replaced by passing a new
 * Line or LineF to AddValue. The anchor is stored and exposed but plays no part in drawing.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// Line drawing item.
	/// </summary>
	[Serializable]
	internal sealed class LineDrawElement : IDrawElement, IDisposable
	{
		#region Private members
		
		/// <summary>
		/// line coordinates.
		/// </summary>
		private LineF _Line;
		
		/// <summary>
		/// effect border.
		/// </summary>
		private Border _Border;
		
		/// <summary>
		/// effect shadow.
		/// </summary>
		private Shadow _Shadow;

        /// <summary>
        /// anchor grid square.
        /// </summary>
        private Point _Anchor;
		#endregion
		
		#region Constructor
        
        public LineDrawElement(Border border, Shadow shadow, LineF line, Point anchor)
		{
            this._Border = border;
            this._Shadow = shadow;
			this._Line = line;
            this._Anchor = anchor;
		}
		
		#endregion

		#region "IDrawElement" Implementation
		/// <summary>
		/// Gets the location and size of the rectangle.
		/// </summary>
		public RectangleF Bounds
		{
            // The size is the signed difference of the end points, so it can be negative: a line
            // from (10,10) to (4,30) gives location (10,10), width -6 and height 20.
            get
            {
                return new RectangleF(
                    this._Line.Start,
                    new SizeF(
                        (this._Line.X2 - this._Line.X1), 
                        (this._Line.Y2 - this._Line.Y1)));
            }
		}
		
		/// <summary>
		/// Lines are never symmetric, and assignments to this property are ignored.
		/// </summary>
		public bool IsSymmetric
		{
			get { return false; }
			set { }
		}
		
        public Point AnchorPoint
        {
            get
            {
                return this._Anchor;
            }
            set
            {
                this._Anchor = value;
            }
        }

		public void Draw(Graphics graphics)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException("graphics");
			}
            if (this._Border != null)
            {
                this._Border.DrawLine(graphics, this._Line, this._Shadow);
            }
		}
		
		/// <summary>
		/// The mouse location is not used. Only the exact types Line and LineF are accepted, and a
		/// Line is converted to LineF when assigned; any other type raises ArgumentException.
		/// </summary>
		public void AddValue(object value, Point mouseLocation)
		{
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            if (value.GetType() == typeof(Line))
			{
				this._Line = (Line)value;
			}
			else if (value.GetType() == typeof(LineF))
			{
				this._Line = (LineF)value;
			}
			else
			{
				throw new ArgumentException(
					String.Format(
                        CultureInfo.CurrentCulture,
                        "Unexpected object type '{0}', expecting one of the following types: {1}, {2}",
                        value.GetType().FullName,
					    typeof(Line).FullName,
					    typeof(LineF).FullName),
					"value");
			}
		}
		
		public void Finish()
		{
		}
		#endregion

		#region "IDisposable" Implementation
		
		/// <summary>
		/// Holds no disposable field of its own, so this only suppresses finalization; the border
		/// and shadow are not disposed here.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
