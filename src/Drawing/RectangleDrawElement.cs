/*
 * Holds a rectangle being drawn on the grid and renders it with an optional fill brush, border and
 * shadow. The constructor stores the starting bounds, AddValue reshapes them during a drag by
 * mirroring around the anchor point, and Draw paints the fill before the border. When IsSymmetric
 * is set, height is forced to equal width at construction, on every bounds update and again at
 * draw time. The element owns its fill brush and disposes it.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// Rectangle drawing item.
	/// </summary>
	[Serializable]
	internal class RectangleDrawElement : IDrawElement, IDisposable
	{
		#region Private members
		/// <summary>
		/// rectangle coordinates.
		/// </summary>
        private RectangleF _Rectangle;
		
		/// <summary>
		/// effect border.
		/// </summary>
		private Border _Border;
        
		/// <summary>
		/// effect shadow.
		/// </summary>
		private Shadow _Shadow;
        
        /// <summary>
        /// effect fill.
        /// </summary>
        [NonSerialized()]
        private Brush _Fill;
		
		/// <summary>
		/// anchor grid square.
		/// </summary>
		private Point _Anchor;
		
		/// <summary>
		/// whether to keep the shape symetric or not.
		/// </summary>
		private bool _IsSymmetric;
		
		#endregion
		
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RectangleDrawElement"/> class.
        /// </summary>
        /// <param name="border">The border type to draw.</param>
        /// <param name="fill">The fill colour.</param>
        /// <param name="anchor">The grid anchor square.</param>
        /// <param name="isSymmetric">if set to <c>true</c> [is symmetric].</param>
        public RectangleDrawElement(Border border, Brush fill, Shadow shadow, Point anchor, bool isSymmetric)
            : this(border, fill, shadow, anchor, new RectangleF(0f, 0f, 0f, 0f), isSymmetric)
        {
        }

        /// <summary>
        /// Squares a non-empty starting rectangle when symmetric. An empty rectangle, such as the
        /// zero one from the shorter constructor, is kept as given.
        /// </summary>
        public RectangleDrawElement(Border border, Brush fill, Shadow shadow, Point anchor, RectangleF bounds, bool isSymmetric)
		{
			if (isSymmetric && (bounds.IsEmpty == false))
            {
				bounds.Height = bounds.Width;
			}
            this._Border = border;
            this._Fill = fill;
            this._Shadow = shadow;
			this._Anchor = anchor;
			this._Rectangle = bounds;
			this._IsSymmetric = isSymmetric;
		}
		#endregion

		#region "IDrawElement" Implementation
		/// <summary>
		/// Gets the location and size of the rectangle.
		/// </summary>
		public virtual RectangleF Bounds
		{
            get { return this._Rectangle; }
		}
		
		public virtual bool IsSymmetric
		{
            get { return this._IsSymmetric; }
			set { this._IsSymmetric = value; }
		}
		
		public virtual Point AnchorPoint
		{
            get { return this._Anchor; }
			set { this._Anchor = value; }
		}
		
		/// <summary>
		/// These protected accessors let derived shapes, such as the ellipse, reuse the stored
		/// border, shadow and fill in their own Draw.
		/// </summary>
		protected Border Border
		{
            get { return this._Border; }
		}
        protected Shadow Shadow
        {
            get { return this._Shadow; }
        }
		
		protected Brush Fill
		{
            get { return this._Fill; }
		}
		
		public virtual void Draw(Graphics graphics)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException("graphics");
			}

			// Symmetry can be switched on after the bounds were set, so the stored rectangle is
			// squared to its width here before painting. This changes the element's state, not
			// just the picture.
			if (this.IsSymmetric)
            {
                RectangleF bounds = this.Bounds;
                if (bounds.Height != bounds.Width)
                {
                    this._Rectangle.Height = this._Rectangle.Width;
                }
			}

            // The fill is painted first so the inside border lies on top of it. The shadow is
            // handed to the border only when there is no fill.
            if (this.Fill != null)
            {
                graphics.FillRectangle(this.Fill, this.Bounds);
                if (this.Border != null)
                {
                    this.Border.DrawRectangle(graphics, this.Bounds, BorderPosition.Inside, RectangleSides.All);
                }
            }
            else
            {
                if (this.Border != null)
                {
                    this.Border.DrawRectangle(graphics, this.Bounds, BorderPosition.Inside, RectangleSides.All, this.Shadow);
                }
            }
		}
		
		/// <summary>
		/// A Rectangle is widened to RectangleF through the implicit conversion. Types are matched
		/// exactly, so any other type raises ArgumentException.
		/// </summary>
		public virtual void AddValue(object value, Point mouseLocation)
		{
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            if (value.GetType() == typeof(Rectangle))
            {
                this.SetBounds((Rectangle)value, mouseLocation);
            }
            else if (value.GetType() == typeof(RectangleF))
            {
                this.SetBounds((RectangleF)value, mouseLocation);
            }
            else
            {
                throw new ArgumentException(
                    String.Format(
                        CultureInfo.CurrentCulture,
                        "Unexpected object type '{0}', expecting one of the following types: {1}, {2}",
                        value.GetType().FullName,
                        typeof(Rectangle).FullName,
                        typeof(RectangleF).FullName),
                    "value");
            }
		}
		
		public void Finish()
		{
		}
		
		/// <summary>
		/// Squares the rectangle first, then moves it to the far side of the anchor on each axis
		/// where the mouse lies before the anchor, so dragging up or left grows the shape away from
		/// the anchor. For example, with anchor (100,100), mouse (60,120) and a non-symmetric
		/// rectangle 40 wide and 20 high, X becomes 60 and Y stays as it was.
		/// </summary>
		protected virtual void SetBounds(RectangleF bounds, Point mouseLocation)
		{
            if (this.IsSymmetric)
            {
                bounds.Height = bounds.Width;
            }
            if (mouseLocation.X < this.AnchorPoint.X)
            {
                bounds.X = this.AnchorPoint.X - bounds.Width;
            }
            // The Y flip must come after squaring because it uses the final height.
            if (mouseLocation.Y < this.AnchorPoint.Y)
            {
                bounds.Y = this.AnchorPoint.Y - bounds.Height;
            }
            this._Rectangle = bounds;
        }
		#endregion
		
		#region "IDisposable" Implementation

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Releases the owned fill brush and clears it, so a later Draw paints only the border. The
        /// fill is also not serialized, so a deserialized element starts without one.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this._Fill != null)
            {
                this._Fill.Dispose();
                this._Fill = null;
            }
        }
		#endregion
	}
}
