using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// A MouseSelection class used to draw a rectangle area that the user can click
	/// and drag.
	/// </summary>
	internal sealed class MouseSelection : System.ComponentModel.Component
	{
		private Region _Area = null;
		private bool _MousePressed = false;
		private bool _Enabled = true;
		private Point _MousePressLocation = Point.Empty;
		private Rectangle _Bounds = Rectangle.Empty;
		private MouseButtons _MouseButtons = MouseButtons.Left;
		private Border _Border = new Border(1,  AreaBorderStyle.Solid, Color.Blue);
		private Color _Overlay = Color.FromArgb(70, 0, 0, 255);
		/// <summary>
		/// Constructs a new instance of the MouseSelection class.
		/// </summary>
		public MouseSelection()
		{
			// The region begins empty so Draw paints nothing until a drag has produced an area.
			_Area = new Region();
			_Area.MakeEmpty();
		}
		/// <summary>
		/// Sets a value indicating whether the mouse selection is enabled.
		/// </summary>
		[Description("Indicates if the mouse selection is enabled.")]
		public bool Enabled { set { _Enabled = value; } }
		/// <summary>
		/// Gets a value indicating whether the mouse is pressed.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool MousePressed { get { return _MousePressed; } }
		/// <summary>
		/// Gets a value indicating which mouse buttons are accepted for the mouse selection to show.
		/// </summary>
		[Editor(typeof(FlagsEditor), typeof(UITypeEditor))]
		[Description("Indicates which mouse buttons are accepted to cause the mouse selection to show.")]
		public MouseButtons ButtonsAccepted { set { _MouseButtons = value; } }
		/// <summary>
		/// Sets a value representing the maximum bounds of the mouse selection. This is
		/// usually the parent control's bounds.
		/// </summary>
		[Description("The maximum bounds of the mouse selection. This is ussually the parent control's bounds.")]
		public Rectangle MaxBounds { set { _Bounds = value; } }
		/// <summary>
		/// Gets a value representing the border around the mouse selection region.
		/// </summary>
		[Description("The border around the mouse selection region.")]
		public Border Border { get { return _Border; } set { _Border = value; } }
		/// <summary>
		/// Gets a value representing the overlay color within the mouse selection region.
		/// </summary>
		[Description("The overlay color within the mouse selection region.")]
		public Color OverlayColor { get { return _Overlay; } set { _Overlay = value; } }
		/// <summary>
		/// Clears the mouse selection area of any current selections.
		/// </summary>
		public void Clear()
		{
			_Area.MakeEmpty();
		}
		/// <summary>
		/// Sets the selection area of the mouse selection to the area passed to the procedure.
		/// </summary>
		public void SelectionArea(Rectangle area)
		{
			_Area.MakeEmpty();
			_Area.Union(area);
		}
		/// <summary>
		/// Retrieves a rectangle that represents the area that the mouse selection currently occupies.
		/// </summary>
		public Rectangle GetBounds(Graphics graphics)
		{
			// Region bounds are floating point; Ceiling rounds them up so the returned rectangle
			// never cuts off part of the drawn area.
			return Rectangle.Ceiling(_Area.GetBounds(graphics));
		}
		/// <summary>
		/// Draws the mouse selection area within the bounds of the area passed to the procedure.
		/// </summary>
		public void Draw(Graphics graphics)
		{
			if( graphics == null )
				throw new ArgumentNullException("graphics");

			if( _Enabled && (_Area.IsEmpty(graphics) == false))
			{
				using( GraphicsPath path = new GraphicsPath(FillMode.Winding))
				{
					// The region's scan rectangles become one winding-mode path, so overlapping
					// scans fill once and the border follows the outer edge of the whole region.
					using (Matrix matrix = new Matrix())
						path.AddRectangles(_Area.GetRegionScans(matrix));
					path.CloseFigure();

					// An empty overlay color skips the fill, leaving only the border.
					if (OverlayColor != Color.Empty)
					{
						using (SolidBrush brush = new SolidBrush(OverlayColor))
							graphics.FillPath(brush, path);
					}

					if (Border.HasValues)
					{
						using (Pen pen = Border.CreatePen())
							graphics.DrawPath(pen, path);
					}
				}//end using
			}// end if
		}
		/// <summary>
		/// Completes any actions that need to be performed when the mouse moves.
		/// </summary>
		public void MouseMoveActions(Point currentMouseLocation)
		{
			// Point.Empty doubles as "no press recorded", so a press exactly at 0,0 never starts a
			// drag.
			if( _Enabled && _MousePressed && (_MousePressLocation != Point.Empty) )
			{
				// The area is rebuilt from the press point on every move rather than grown, so
				// dragging back shrinks it again.
				SelectionArea( CalculateRectangle(_MousePressLocation, currentMouseLocation, _Bounds) );
			}
		}
		/// <summary>
		/// Completes any actions that need to be performed when the mouse is pressed down.
		/// </summary>
		public void MouseDownActions(Point currentMouseLocation, MouseButtons buttons)
		{

			// With no accepted buttons set, a press never starts a selection.
			if( _Enabled && (_MouseButtons != MouseButtons.None) )
			{
				if( buttons != MouseButtons.None )
				{
					// A press at 0,0 is ignored because that location is the "not pressed" marker.
					if( currentMouseLocation != Point.Empty )
					{
						// The press is accepted if any one of the pressed buttons is also among
						// the accepted buttons; for example Left+Right pressed with only Right
						// accepted still starts a drag.
						bool allowActions = false;

						if( CheckButton(MouseButtons.Left, buttons ) )
						{
							if( CheckButton( MouseButtons.Left, _MouseButtons) )
								allowActions = true;
						}

						if( CheckButton( MouseButtons.Middle, buttons ) )
						{
							if( CheckButton(MouseButtons.Middle, _MouseButtons) )
								allowActions = true;
						}

						if( CheckButton( MouseButtons.Right, buttons ) )
						{
							if( CheckButton(MouseButtons.Right, _MouseButtons) )
								allowActions = true;
						}

						if( CheckButton( MouseButtons.XButton1, buttons ) )
						{
							if( CheckButton(MouseButtons.XButton1, _MouseButtons) )
								allowActions = true;
						}

						if( CheckButton( MouseButtons.XButton2, buttons ) )
						{
							if( CheckButton(MouseButtons.XButton2, _MouseButtons) )
								allowActions = true;
						}

						if( allowActions )
						{
							_MousePressLocation = currentMouseLocation;
							_MousePressed = true;
						}
					}
				}
			}
		}
		/// <summary>
		/// Completes any actions that need to be performed when the mouse button is released.
		/// </summary>
		public void MouseUpActions()
		{
			if( _Enabled )
			{
				// Releasing resets the press marker and clears the area, so the rectangle vanishes
				// as soon as the button goes up.
				_MousePressLocation = Point.Empty;
				_MousePressed = false;
				Clear();
			}
		}
		/// <summary>
		/// Overridden. Releases any unmanaged resources held by the MouseSelection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure the base component is disposed even if releasing the
			// region throws.
			try
			{
				if( disposing )
				{
					if( _Area != null )
					{
						_Area.Dispose();
						_Area = null;
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Checks if a mouse button is set as a member of another.
		/// </summary>
		private static bool CheckButton(MouseButtons button, MouseButtons buttons)
		{
			// True only when every bit of button is present in buttons, so a combined flag value
			// needs all its buttons.
			return ( ( button & buttons ) == button );
		}
		/// <summary>
		/// Retrieves the bounds of a rectangle based on two mouse locations.
		/// </summary>
		public static Rectangle CalculateRectangle(Point start, Point current, Rectangle maxBounds)
		{
			// Either point at 0,0 yields an empty rectangle, matching the "not pressed" marker
			// used above.
			if( start != Point.Empty && current != Point.Empty )
			{
				Point topLeft = Point.Empty;
				Point bottomRight = Point.Empty;

				// The four cases order the corners so FromLTRB always gets left <= right and top
				// <= bottom; for example start 50,50 and current 20,80 give the rectangle from
				// 20,50 to 50,80.
				if( current.X < start.X && current.Y < start.Y )
				{
					topLeft = current;
					bottomRight = start;
				}
				else if( current.X > start.X && current.Y > start.Y )
				{
					topLeft = start;
					bottomRight = current;
				}
				else if( current.X < start.X && current.Y > start.Y )
				{
					topLeft = new Point(current.X, start.Y);
					bottomRight = new Point(start.X, current.Y);
				}
				else
				{
					// This branch also takes drags where either axis is unchanged, producing a
					// zero-width or zero-height rectangle.
					topLeft = new Point(start.X, current.Y);
					bottomRight = new Point(current.X, start.Y);
				}

				// An empty maximum bounds means no clamping; otherwise the corners are pulled
				// inside it, so start 10,10 and current 500,500 inside 0,0,300,300 give 10,10 to
				// 300,300.
				if( maxBounds != Rectangle.Empty )
				{
					if( topLeft.X < maxBounds.Left )
						topLeft.X = maxBounds.Left;

					if( topLeft.Y < maxBounds.Top )
						topLeft.Y = maxBounds.Top;

					if( bottomRight.X > maxBounds.Right )
						bottomRight.X = maxBounds.Right;

					if( bottomRight.Y > maxBounds.Bottom )
						bottomRight.Y = maxBounds.Bottom;
				}

				return Rectangle.FromLTRB(topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y);
			}//end if

			return Rectangle.Empty;
		}
	}// end class
}// end ns
