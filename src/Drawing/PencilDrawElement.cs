using System;
using System.Drawing;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace BelveZa.CombatGrid.Drawing
{

	/// <summary>
	/// Only the border and shadow survive serialization. The path is NonSerialized, so a
	/// deserialized element has a null Path, and Bounds, Draw and AddValue would then fail.
	/// </summary>
	[Serializable]
	internal class PencilDrawElement : IDrawElement
	{

		#region Construction

		public PencilDrawElement(Border border, Shadow shadow)
            : this(border, shadow, new GraphicsPath(FillMode.Winding))
		{}

        public PencilDrawElement(Border border, Shadow shadow, GraphicsPath path)
        {
			_Border = border;
			_Shadow = shadow;
			_Path = path;
        }

		#endregion

		#region Properties

		public virtual RectangleF Bounds 
		{
			get 
			{
				return Path.GetBounds();
			}
		}

		public GraphicsPath Path 
		{
			get 
			{
				return _Path;
			}
		}

		/// <summary>
		/// A freehand stroke ignores symmetric drawing and anchor points. Assignments to these
		/// properties are silently discarded.
		/// </summary>
		public virtual bool IsSymmetric
		{
			get 
			{
				return false;
			}
			set 
			{
				// just ignore
			}
		}

		public virtual Point AnchorPoint 
		{
			get 
			{
				return Point.Empty;
			}
			set 
			{
				// just ignore
			}
		}

		#endregion

		#region Protected Properties

		protected Border Border 
		{
			get 
			{
				return _Border;
			}
		}

		protected Shadow Shadow 
		{
			get 
			{
				return _Shadow;
			}
		}

		#endregion

		#region Methods

		public virtual void Draw(Graphics graphics) 
		{
			if ( graphics == null )
				throw new ArgumentNullException( "graphics" );

			// If there is no border, the stroke is never drawn at all, even when it has points.
			if ( Border != null ) 
			{
				Border.DrawPath( graphics, Path, Shadow );
			}
		}

		public virtual void AddValue( object value, Point mouseLocation ) 
		{
			if ( value == null )
				throw new ArgumentNullException( "value" );

			// The exact type is compared, so subclasses or boxed values of other types are
			// rejected. Each point is added as a zero-length line, and GraphicsPath links
			// consecutive points into a continuous stroke.
			if ( value.GetType() == typeof( Point ) ) 
			{
				Point p = ( Point ) value;
				Path.AddLine( p, p );
			}
			else if ( value.GetType() == typeof( PointF ) ) 
			{
				PointF p = ( PointF ) value;
				Path.AddLine( p, p );
			}
			else 
			{
				throw new ArgumentException( String.Format( CultureInfo.CurrentCulture, 
					"Unexpected object type '{0}', expecting one of the following types: {1}, {2}", 
					value.GetType().FullName, typeof( Point ).FullName, typeof( PointF ).FullName ),
					"value" );
			}
		}

		public virtual void Finish() 
		{
			// just ignore
		}

		#endregion

		#region IDisposable Members

		public void Dispose() 
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>Implements the Dispose-Pattern.</summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// <para>All references to other objects that implement IDisposable should set to null</para>
		/// </param>
		/// <remarks>All resources that have not been explicitly released by a call to this method is 
		/// either in the process of being, or about to be released in the finalizer.</remarks>
		protected virtual void Dispose( bool disposing )
		{

			// Releases only the path. The border and shadow are shared by reference and are left
			// alone.
			if ( _Path != null ) 
			{
				_Path.Dispose();
				_Path = null;
			}
		}

		#endregion

		#region Private Variables

		[NonSerialized]
		private GraphicsPath _Path;

		private Border _Border;
		private Shadow _Shadow;

		#endregion

	}
}
