using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// Shape is serializable, but its GraphicsPath is marked NonSerialized, so a deserialized shape
	/// has a null Path until SetPath supplies a new one.
	/// </summary>
	[Serializable]
	[TypeConverter( typeof( SimpleTypeConverter ) )]
	internal class Shape : IDisposable, ICloneable
	{

		#region Construction/Destruction

		public Shape()
			: this( new Border( 1f, AreaBorderStyle.Solid, Color.Black ), Color.White, 0, new GraphicsPath( FillMode.Winding ) )
		{ }

		/// <summary>
		/// The shape takes ownership of the path it is given, and Dispose releases it. It
		/// subscribes to the border's ValueChanged so border edits are passed on as BorderChanged.
		/// </summary>
		private Shape( Border border, Color fill, byte transparency, GraphicsPath path )
		{
			_Border = border;
			_Border.ValueChanged += new EventHandler( _OnBorderValueChanged );
			_FillColor = fill;
			_Transparency = transparency;
			_Path = path;
		}

		#endregion

		#region Properties

		/// <summary>Gets a reference to the border of this shape.</summary>
		/// <value>The <see cref="Border"/> that encapsulates the border properties of this shape.</value>
		[Category( "Appearance" )]
		[Description( "The border that will be drawn around the shape." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public Border Border
		{
			get
			{
				return _Border;
			}
		}

		/// <summary>Gets or sets the fill color of the shape.</summary>
		/// <value>The <see cref="Color"/> that will be used to fill the shape.</value>
		[Category( "Appearance" )]
		[Description( "The color that will fill the shape." )]
		[DefaultValue( typeof( Color ), "White" )]
		public Color FillColor 
		{
			get 
			{
				return _FillColor;
			}
			set 
			{
				if ( value != _FillColor )
				{
					_FillColor = value;
					// The new colour is stored even while the shape is locked. Only the
					// FillColorChanged notification is suppressed, so listeners are not told about
					// changes made during a lock.
					if ( !Locked )
					{
						if ( FillColorChanged != null )
						{
							FillColorChanged( this, EventArgs.Empty );
						}
					}
				}
			}
		}

		/// <summary>Gets or sets the transparency of the shape's fill.</summary>
		/// <value>The transparency of the fill color.</value>
		[Category("Appearance")]
		[Description("The transparency of the fill color.")]
		[DefaultValue(typeof(byte), "0")]
		public byte Transparency 
		{
			get 
			{
				return _Transparency;
			}
			set 
			{
				if ( value != _Transparency )
				{
					_Transparency = value;
					// As with FillColor, the new value is kept while the shape is locked and only
					// the TransparencyChanged event is withheld.
					if ( !Locked )
					{
						if ( TransparencyChanged != null )
						{
							TransparencyChanged( this, EventArgs.Empty );
						}
					}
				}
			}
		}

		/// <summary>Gets a reference to the <see cref="GraphicsPath"/> of this shape.</summary>
		/// <value>The <see cref="GraphicsPath"/> that encapsulates the gdi+ path of the shape.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GraphicsPath Path 
		{
			get 
			{
				return _Path;
			}
		}

		/// <summary>Gets or sets a <see cref="Boolean"/> value indicating now whether to draw the shape or not.</summary>
		/// <value>When <b>true</b> the shape is locked and will NOT be drawn, when <b>false</b> the shape will be drawn.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Locked 
		{
			get 
			{
				return _Locked;
			}
			set 
			{
				_Locked = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>Draw the shape onto a device context.</summary>
		/// <param name="graphics">The device context to draw onto.</param>
		/// <param name="x">The horizontal amount in pixels to draw the shape from it's current position.</param>
		/// <param name="y">The vertical amount in pixels to draw the shape from it's current position.</param>
		public virtual void Draw(Graphics graphics, int x, int y) 
		{
			if ( graphics == null )
				throw new ArgumentNullException( "graphics" );

			// A locked shape, or one whose path has no points, is skipped entirely. Neither the
			// fill nor the border is drawn.
			if ( !Locked && Path.PointCount > 0 ) 
			{

				// Translate the transform to the x and y positions
				if ( x != 0 || y != 0 ) 
				{
					using ( Matrix matrix = new Matrix() ) 
					{
						matrix.Translate( x, y );
						Path.Transform( matrix );
					}
				}

				// Transparency is used directly as the alpha value, so 0 means no fill is drawn at
				// all and 255 means the fill is fully opaque. For example, a value of 128 fills at
				// about half opacity. The border is drawn either way.
				if ( Transparency > 0 && FillColor != Color.Empty && FillColor != Color.Transparent ) 
				{
					using ( SolidBrush brush = new SolidBrush( Color.FromArgb( Transparency, FillColor ) ) ) 
					{
						graphics.FillPath( brush, Path );
					}
				}

				Border.DrawPath( graphics, Path );

				// Undoes the earlier translation. An exception thrown while filling or drawing the
				// border would skip this step and leave the path offset.
				if ( x != 0 || y != 0 )
				{
					using ( Matrix matrix = new Matrix() ) 
					{
						matrix.Translate( -x, -y );
						Path.Transform( matrix );
					}
				}

			}

		}

		#endregion

		#region IDisposable Members

		/// <summary>Implements <see cref="IDisposable" />.</summary>
		public void Dispose() 
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>Implements the Dispose-Pattern.</summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// <para>All references to other objects that implement <see cref="IDisposable" /> should set to <c>null</c>.</para>
		/// </param>
		/// <remarks>All resources that have not been explicitly released by a call to this method is 
		/// either in the process of being, or about to be released in the finalizer.</remarks>
		protected virtual void Dispose( bool disposing )
		{

			// Only the path is released. Event subscriptions, including the one on the border, are
			// left in place.
			if ( _Path != null ) 
			{
				_Path.Dispose();
				_Path = null;
			}

		}

		#endregion

		#region Private Methods

		private void _OnBorderValueChanged( object sender, EventArgs e )
		{
			if ( !Locked )
			{
				if ( BorderChanged != null )
				{
					BorderChanged( this, EventArgs.Empty );
				}
			}
		}

		#endregion

		#region Internal Methods

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return Clone();
		}

		#endregion

		/// <summary>Create a duplicate of this shape.</summary>
		/// <returns>A new instance of the <see cref="Shape"/> class with it's properties set identically to this instance.</returns>
		public Shape Clone()
		{
			// The clone gets a cloned border and a cloned path, so disposing one shape does not
			// affect the other. Event subscribers and the Locked state are not carried over.
			return new Shape( this.Border.Clone(), FillColor, Transparency, ( GraphicsPath ) Path.Clone() );
		}

		/// <summary>
		/// Set the path to a new <see cref="GraphicsPath"/>.
		/// </summary>
		/// <param name="path">The new <see cref="GraphicsPath"/> to use.</param>
		protected void SetPath( GraphicsPath path )
		{
			// The previous path is disposed. Ownership of the new path passes to this shape.
			if ( _Path != null )
				_Path.Dispose();
			_Path = path;
		}

		#endregion

		#region Events
		/// <summary>
		/// Fires after the border has changed.
		/// </summary>
		public event EventHandler BorderChanged;
		/// <summary>
		/// Fires after the fill color has changed.
		/// </summary>
		public event EventHandler FillColorChanged;
		/// <summary>
		/// Fires after the transparency has changed.
		/// </summary>
		public event EventHandler TransparencyChanged;
		#endregion

		#region Private Varables
		[NonSerialized]
		private GraphicsPath _Path;

		private Border _Border;
		private Color _FillColor;
		private byte _Transparency;
		private bool _Locked;
		#endregion
	}
}
