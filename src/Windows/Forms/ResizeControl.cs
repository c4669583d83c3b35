using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// A ResizeControl class that represents a control that can be resized, moved and selected.
	/// </summary>
	internal class ResizeControl : SelectableControl, IResizeControl
	{
		private EventHandler SnapGridSizeChangedHandler;
		private EventHandler MaximumSizeChangedHandler;
		private EventHandler MinimumSizeChangedHandler;
		private ResizeBoxOutline _ResizeBoxOutline;
		private Size _Minimum = new Size(10, 10);
		private Size _Maximum = new Size(0, 0);
		private Size _SnapGrid = new Size(0, 0);
		private Point _MouseOffset = Point.Empty;
		private bool _CanMove = true;
		private bool _CanResize = true;
		private bool _MovingFlag = false;
		private bool _ResizingFlag = false;
		private Point _MousePressLoc = Point.Empty;
		private Point _StartingLoc = Point.Empty;
		private Size _StartingSize = Size.Empty;
		private Cursor _CursorBackup = null;
		private ResizeMode _ResizeMode = ResizeMode.None;
		/// <summary>
		/// Constructs a new instance of the ResizableControl class.
		/// </summary>
		public ResizeControl()
		{
			// Double buffering with all painting in WM_PAINT avoids flicker while the control is
			// dragged or resized, and ResizeRedraw repaints the outline on every size change.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);

			// The outline is sized from the client area now and kept in step by OnResize.
			_ResizeBoxOutline = new ResizeBoxOutline(ClientSize);
		}
		/// <summary>
		/// Overridden. Gets a Size value representing the default size of the control.
		/// </summary>
		protected override Size DefaultSize { get { return new Size(200, 200); } }
		/// <summary>
		/// Sets a ResizeBoxOutline value representing the outline for the resize box.
		/// </summary>
		[Category("Layout")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ResizeBoxOutline ResizeBoxOutline { get { return _ResizeBoxOutline; } }
		/// <summary>
		/// Overridden. Sets the size in which the control is allowed to be resized.
		/// </summary>
		[DefaultValue(typeof(Size), "0, 0")]
		[Category ("Layout")]
		[Description ("The maximum size of the control when being resized.")]
		public override Size MaximumSize 
		{ 
			get { return _Maximum; } 
			set 
			{
				if( value != _Maximum )
				{
					_Maximum = value;

					// Each dimension past the new maximum is clamped to it on its own, and a
					// dimension of 0 means no limit, so a control of 200x50 with a maximum of
					// 100x0 becomes 100x50.
					if( (_Maximum.Width > 0 && Width > _Maximum.Width) || (_Maximum.Height > 0 && Height > _Maximum.Height) )
						Size = new Size( _Maximum.Width > 0 ? Math.Min( Width, _Maximum.Width ) : Width, _Maximum.Height > 0 ? Math.Min( Height, _Maximum.Height ) : Height );

					OnMaximumSizeChanged(EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Overrideded. Sets the minimum size that the control may be resized.
		/// </summary>
		[Category ( "Layout" )]
		[DefaultValue(typeof(Size), "0, 0")]
		[Description ("The minimum size of the control when being resized.")]
		public override Size MinimumSize 
		{ 
			get { return _Minimum; }
			set
			{
				if( value != _Minimum )
				{
					_Minimum = value;

					// Likewise each dimension below the new minimum is raised to it on its own.
					if( Width < _Minimum.Width || Height < _Minimum.Height )
						Size = new Size( Math.Max( Width, _Minimum.Width ), Math.Max( Height, _Minimum.Height ) );

					OnMinimumSizeChanged(EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Sets the size in which the control will 'snap' to when resizing and moving the control.
		/// </summary>
		/// <remarks>The default value of this property is 0, 0; meaning that when resizing, the user
		/// will be able to do so at any location the mouse cursor is at. However, if the grid
		/// size value is greater than 0 in width and height, then the resizing operations, while not
		/// exact, will be much easier to perform to precise sizes. If the snapGrid size is set to something
		/// like 10,10 then as the user resizes, the control will snap to the nearest 10x10px grid.
		/// <para>If the value is less than 0, or only set to 1 in one direction, then the grid will not
		/// be snapped in that direction or in both directions.</para></remarks>
		[Description ("The size of the grid squares that the edges of the control will 'snap' to when resizing or moving the control.")]
		[DefaultValue(typeof(Size), "0, 0")]
		[Category ("Layout")]
		public virtual Size SnapGridSize 
		{ 
			get { return _SnapGrid; } 
			set
			{
				if( value != _SnapGrid )
				{
					_SnapGrid = value;
					OnSnapGridSizeChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Occurs when the SnapGridSize property value changes.
		/// </summary>
		public event EventHandler SnapGridSizeChanged
		{
			add		{ SnapGridSizeChangedHandler = (EventHandler)Delegate.Combine(SnapGridSizeChangedHandler, value); }
			remove	{ SnapGridSizeChangedHandler = (EventHandler)Delegate.Remove(SnapGridSizeChangedHandler, value); }
		}
		/// <summary>
		/// Raises the SnapGridSizeChanged event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected virtual void OnSnapGridSizeChanged(EventArgs e)
		{
			if( SnapGridSizeChangedHandler != null)
				SnapGridSizeChangedHandler(this, e);
		}
		/// <summary>
		/// Occurs when the MaximumSize property value has changed.
		/// </summary>
		public event EventHandler MaximumSizeChanged
		{
			add		{ MaximumSizeChangedHandler = (EventHandler)Delegate.Combine(MaximumSizeChangedHandler, value); }
			remove	{ MaximumSizeChangedHandler = (EventHandler)Delegate.Remove(MaximumSizeChangedHandler, value); }
		}
		/// <summary>
		/// Raises the MaximumSizeChanged event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected virtual void OnMaximumSizeChanged(EventArgs e)
		{
			if( MaximumSizeChangedHandler != null)
				MaximumSizeChangedHandler(this, e);
		}
		/// <summary>
		/// Occurs when the MinimumSize property value has changed.
		/// </summary>
		public event EventHandler MinimumSizeChanged
		{
			add		{ MinimumSizeChangedHandler = (EventHandler)Delegate.Combine(MinimumSizeChangedHandler, value); }
			remove	{ MinimumSizeChangedHandler = (EventHandler)Delegate.Remove(MinimumSizeChangedHandler, value); }
		}
		/// <summary>
		/// Raises the MinimumSizeChanged event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected virtual void OnMinimumSizeChanged(EventArgs e)
		{
			if( MinimumSizeChangedHandler != null)
				MinimumSizeChangedHandler(this, e);
		}
		/// <summary>
		/// Overridden. Raises the Paint event.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaint (PaintEventArgs e)
		{
			base.OnPaint (e);

			if( Selected )
			{
				ResizeBoxOutline.Draw(e.Graphics, ClientRectangle);
			}
		}

		/// <summary>
		/// Overridden. Raises the MouseMove event.
		/// </summary>
		/// <param name="e">A MouseEventArgs that contains the event data</param>
		protected override void OnMouseMove (MouseEventArgs e)
		{
			base.OnMouseMove (e);

			if( Selected )
			{
				if( CanResize && !IsMoving && !IsResizing )
				{
					// The resize mode is only recomputed while idle, so leaving the handle area
					// mid-drag does not change which edge is being dragged.
					CurrentResizeMode = GetResizeMode(PointToClient(Control.MousePosition));
					SetCursorForResizeMode(CurrentResizeMode);
				}

				// Both handlers are called; each checks its own flags so only one of moving or
				// resizing acts at a time.
				MovingMouseMoveActions();
				ResizeMouseMoveActions();
			}
		}

		/// <summary>
		/// Overridden. Raises the MouseDown event.
		/// </summary>
		/// <param name="e">A MouseEventArgs that contains the event data.</param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Moving starts only when the press is outside every resize handle; resizing starts
			// only when it is on one, so exactly one of them can begin.
			MovingMouseDownActions();
			ResizeMouseDownActions();
		}
		/// <summary>
		/// Overridden. Raises the MouseUp event.
		/// </summary>
		/// <param name="e">A MouseEventArgs that contains the event data.</param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			if( Selected )
			{
				MovingMouseUpActions();
				ResizeMouseUpActions();
			}
		}
		/// <summary>
		/// Overridden. Raises the Resize event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected override void OnResize (EventArgs e)
		{
			base.OnResize (e);

			ResizeBoxOutline.ObjectSize = ClientSize;
		}
		/// <summary>
		/// Gets or sets a value indicating whether the control is
		/// allowed to moved around the screen by the user.
		/// </summary>
		/// <value>A value indicating whether the control is
		/// allowed to moved around the screen by user.</value>
		[DefaultValue(true)]
		[Description ("Indicates if the control can be moved by the user at run-time.")]
		[Category ("Behavior")]
		public virtual bool CanMove 
		{ 
			get { return _CanMove; }
			set { _CanMove = value; }
		}
		/// <summary>
		/// Gets a value indicating whether the control is currently
		/// being moved.
		/// </summary>
		protected bool IsMoving { get { return _MovingFlag; } set { _MovingFlag = value; }}
		/// <summary>
		/// Completes any actions that need to be performed when the mouse is initially
		/// pressed down.
		/// </summary>
		protected void MovingMouseDownActions()
		{
			if( CanMove && CurrentResizeMode == ResizeMode.None )
			{
				IsMoving = true;
				Point mouseLoc = PointToClient(Control.MousePosition);
				// The offset is the negated press point in client coordinates, so adding it to the
				// mouse position in parent coordinates keeps the grab point under the cursor.
				_MouseOffset = new Point(-mouseLoc.X, -mouseLoc.Y);
			}
		}
		/// <summary>
		/// Completes any actions that need to be performed when the mouse is releasesd.
		/// </summary>
		protected void MovingMouseUpActions()
		{
			if( CanMove )
			{
				IsMoving = false;
				_MouseOffset = Point.Empty;
			}
		}
		/// <summary>
		/// Completes any actions that need to be performed when the mouse moves.
		/// </summary>
		protected void MovingMouseMoveActions()
		{
			if( CanMove && IsMoving && !IsResizing )
			{
				Point newLocation = Parent.PointToClient(Control.MousePosition);
				newLocation.Offset(_MouseOffset.X, _MouseOffset.Y);

				if( SnapGridSize.Width > 1 )
				{
					// Location is rounded to the nearest grid multiple; with a grid of 10, x 27
					// becomes 30 and x 24 becomes 20. A grid size of 0 or 1 disables snapping on
					// that axis.
					newLocation.X = (int)Math.Round(newLocation.X / (float)SnapGridSize.Width) * SnapGridSize.Width;
				}

				if( SnapGridSize.Height > 1 )
				{
					newLocation.Y = (int)Math.Round(newLocation.Y / (float)SnapGridSize.Height) * SnapGridSize.Height;
				}

				// The top left corner is kept inside the parent's client area; the control may
				// still extend past the right or bottom edge.
				if( newLocation.X < 0 )
					newLocation.X = 0;
				else if( newLocation.X > Parent.ClientSize.Width )
					newLocation.X = Parent.ClientSize.Width;

				if( newLocation.Y < 0 )
					newLocation.Y = 0;
				else if( newLocation.Y > Parent.ClientSize.Height )
					newLocation.Y = Parent.ClientSize.Height;

				// The offset is taken before Location changes so the other selected controls can
				// be shifted by the same snapped and clamped distance.
				int xOffset = Location.X - newLocation.X;
				int yOffset = Location.Y - newLocation.Y;

				Location = newLocation;

				if( Parent != null )
				{
					for( int i = 0; i < Parent.Controls.Count; i++ )
					{
						ResizeControl control = Parent.Controls[i] as ResizeControl;
						if( (control != null) && (control != this) && (control.Selected) )
						{
							// Other selected controls follow by the same delta without their own
							// snapping or clamping, so they keep their positions relative to this
							// control.
							control.Location = new Point( control.Location.X - xOffset, control.Location.Y - yOffset);
						}
					}
				}
			}//end if
		}

		/// <summary>
		/// Gets or sets a value indicating whether the control is
		/// allowed to sized around the screen by user.
		/// </summary>
		/// <value>A value indicating whether the control is
		/// allowed to sized around the screen by user.</value>
		[DefaultValue(true)]
		[Description ("Indicates if the control can be resized by the user at run-time.")]
		[Category ("Behavior")]
		public virtual bool CanResize 
		{ 
			get { return _CanResize; }
			set { _CanResize = value; }
		}
		/// <summary>
		/// Gets a value indicating whether the control is currently
		/// being resized.
		/// </summary>
		protected bool IsResizing { get { return _ResizingFlag; } set { _ResizingFlag = value; }}
		/// <summary>
		/// Gets or sets the the current resize mode for the control.
		/// </summary>
		protected ResizeMode CurrentResizeMode 
		{ 
			get { return _ResizeMode; } 
			set { _ResizeMode = value; } 
		}
		/// <summary>
		/// Sets the cursor to the appropriate cursor.
		/// </summary>
		protected void SetCursor(Cursor cursor)
		{
			// no cursor backup currently set
			// and the controlled's cursor
			// is not equal to the passed
			// cursor, then set one.
			if( _CursorBackup == null && cursor != this.Cursor )
			{
				_CursorBackup = this.Cursor;				
				this.Cursor = cursor;
			}
			// a backup is already set when the mouse moves straight
			// from one handle to another, so only the cursor changes.
			else if( _CursorBackup != null )
				this.Cursor = cursor;
		}
		/// <summary>
		/// Restores the cursor
		/// </summary>
		protected void RestoreCursor()
		{
			// cursor backup has been set.
			if( _CursorBackup != null )
			{
				this.Cursor = _CursorBackup;
				_CursorBackup = null;
			}
		}
		/// <summary>
		/// Retrieves the current ResizeMode for the control, based on the current cursor
		/// location.
		/// </summary>
		protected ResizeMode GetResizeMode(Point cursorLocation)
		{
			PointF location = (PointF)cursorLocation;
			RectangleF partition = ResizeBoxOutline.UpperLeft;

			if( partition.Contains(location) )
				return ResizeMode.UpperLeftCorner;

			partition = ResizeBoxOutline.UpperRight;
			if( partition.Contains(location) )
				return ResizeMode.UpperRightCorner;

			partition = ResizeBoxOutline.BottomLeft;
			if( partition.Contains(location) )
				return ResizeMode.BottomLeftCorner;

			partition = ResizeBoxOutline.BottomRight;
			if( partition.Contains(location) )
				return ResizeMode.BottomRightCorner;

			partition = ResizeBoxOutline.UpperMiddle;
			if( partition.Contains(location) )
				return ResizeMode.Top;

			partition = ResizeBoxOutline.BottomMiddle;
			if( partition.Contains(location) )
				return ResizeMode.Bottom;

			partition = ResizeBoxOutline.MiddleLeft;
			if( partition.Contains(location) )
				return ResizeMode.Left;

			partition = ResizeBoxOutline.MiddleRight;
			if( partition.Contains(location) )
				return ResizeMode.Right;

			return ResizeMode.None;
		}
		/// <summary>
		/// Completes all actions that need to be performed that set the cursor
		/// to the correct cursor while the mouse hovers over the control.
		/// </summary>
		protected virtual void SetCursorForResizeMode(ResizeMode mode)
		{
			switch( mode )
			{
				case ResizeMode.UpperLeftCorner:
				case ResizeMode.BottomRightCorner:
					SetCursor(Cursors.SizeNWSE);
					break;
				
				case ResizeMode.UpperRightCorner:
				case ResizeMode.BottomLeftCorner:
					SetCursor(Cursors.SizeNESW);
					break;
				
				case ResizeMode.Top:
				case ResizeMode.Bottom:
					SetCursor(Cursors.SizeNS);
					break;
				
				case ResizeMode.Left:
				case ResizeMode.Right:
					SetCursor(Cursors.SizeWE);
					break;
				
				case ResizeMode.None:
				default:
					RestoreCursor();
					break;
			}
		}
		/// <summary>
		/// Completes any action that need to be performed when the mouse button is pressed down.
		/// </summary>
		protected void ResizeMouseDownActions()
		{
			if( CanResize && CurrentResizeMode != ResizeMode.None )
			{
				IsResizing = true;
				// Size, location and press point are captured once so each move computes from the
				// start of the drag rather than accumulating rounding.
				_StartingSize = Size;
				_StartingLoc = Location;
				_MousePressLoc = Parent.PointToClient(Control.MousePosition);
			}
		}
		/// <summary>
		/// Completes any action that need to be performed when the mouse button is released
		/// from being pressed down.
		/// </summary>
		protected void ResizeMouseUpActions()
		{
			if( CanResize )
			{
				IsResizing = false;
				_StartingSize = Size.Empty;
				_StartingLoc = Point.Empty;
				_MousePressLoc = Point.Empty;
			}
		}
		/// <summary>
		/// Completes any action that need to be performed when the mouse moves.
		/// </summary>
		protected void ResizeMouseMoveActions()
		{
			if( CanResize && IsResizing && !IsMoving )
			{
				Point newMouseLoc = Parent.PointToClient(Control.MousePosition);

				// The offset is measured in parent coordinates because the control itself moves
				// during a top or left resize.
				Point resizeOffset = new Point(newMouseLoc.X - _MousePressLoc.X,
											   newMouseLoc.Y - _MousePressLoc.Y);
				BoundsSpecified bounds = BoundsSpecified.None;
				int x = _StartingLoc.X;
				int y = _StartingLoc.Y;
				int width = _StartingSize.Width;
				int height = _StartingSize.Height;

				if( SnapGridSize.Width > 1 )
				{
					// The drag distance, not the edge position, is snapped; with a grid of 10 a
					// drag of 14 px becomes 10 and one of 15 becomes 20.
					resizeOffset.X = (int)Math.Round(resizeOffset.X / (float)SnapGridSize.Width) * SnapGridSize.Width;
				}

				if (SnapGridSize.Height > 1)
				{
					resizeOffset.Y = (int)Math.Round(resizeOffset.Y / (float)SnapGridSize.Height) * SnapGridSize.Height;
				}

				switch( CurrentResizeMode )
				{
					case ResizeMode.UpperLeftCorner:
						x += resizeOffset.X;
						y += resizeOffset.Y;
						width -= resizeOffset.X;
						height -= resizeOffset.Y;
						bounds = BoundsSpecified.All;
						// Dragging the left or top edge past the opposite edge is limited so the
						// moved edge stays at least one pixel before where the opposite edge
						// started.
						if (x > _StartingLoc.X + _StartingSize.Width - 1)
							x = _StartingLoc.X + _StartingSize.Width - 1;
						if (y > _StartingLoc.Y + _StartingSize.Height - 1)
							y = _StartingLoc.Y + _StartingSize.Height - 1;
						break;
					case ResizeMode.Left:
						x += resizeOffset.X;
						width -= resizeOffset.X;
						bounds = BoundsSpecified.X | BoundsSpecified.Width;
						if( x > _StartingLoc.X + _StartingSize.Width - 1 )
							x = _StartingLoc.X + _StartingSize.Width - 1;
						break;
					case ResizeMode.Top:
						y += resizeOffset.Y;
						height -= resizeOffset.Y;
						bounds = BoundsSpecified.Y | BoundsSpecified.Height;
						if( y > _StartingLoc.Y + _StartingSize.Height - 1 )
							y = _StartingLoc.Y + _StartingSize.Height - 1;
						break;
					case ResizeMode.UpperRightCorner:
						y += resizeOffset.Y;
						width += resizeOffset.X;
						height -= resizeOffset.Y;
						bounds = BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height;
						if( y > _StartingLoc.Y + _StartingSize.Height - 1 )
							y = _StartingLoc.Y + _StartingSize.Height - 1;
						break;
					case ResizeMode.Right:
						width += resizeOffset.X;
						// Right, bottom and bottom right change only size, so the location stays
						// fixed and is not passed to SetBoundsCore.
						bounds = BoundsSpecified.Width;
						break;
					case ResizeMode.BottomLeftCorner:
						x += resizeOffset.X;
						width -= resizeOffset.X;
						height += resizeOffset.Y;
						bounds = BoundsSpecified.X | BoundsSpecified.Width | BoundsSpecified.Height;
						if( x > _StartingLoc.X + _StartingSize.Width - 1 )
							x = _StartingLoc.X + _StartingSize.Width - 1;
						break;
					case ResizeMode.Bottom:
						height += resizeOffset.Y;
						bounds = BoundsSpecified.Height;
						break;
					case ResizeMode.BottomRightCorner:
						width += resizeOffset.X;
						height += resizeOffset.Y;
						bounds = BoundsSpecified.Size;
						break;
					default:
						break;
				}//end switch()
			
				if( bounds != BoundsSpecified.None )
				{
					// A minimum of 0 or less is treated as 1 so the control never collapses to
					// zero size.
					int minWidth = ( MinimumSize.Width > 0) ? MinimumSize.Width : 1;
					int minHeight = ( MinimumSize.Height > 0) ? MinimumSize.Height : 1;

					if( width < minWidth )
					{
						width = minWidth;
						// As for the maximum below, a left edge drag keeps the right edge where
						// it started.
						x = _StartingLoc.X + _StartingSize.Width - minWidth;
					}
					if( MaximumSize.Width > 0 && width > MaximumSize.Width )
					{
						width = MaximumSize.Width;
						// this fixes an issue with the upper left corner where it wasn't
						// changing the starting loc correctly after the width / height
						// was decreased.
						x = _StartingLoc.X + _StartingSize.Width - MaximumSize.Width;
					}

					if( height < minHeight )
					{
						height = minHeight;
						y = _StartingLoc.Y + _StartingSize.Height - minHeight;
					}
					if( MaximumSize.Height > 0 && height > MaximumSize.Height )
					{
						height = MaximumSize.Height;
						// this fixes an issue with the upper left corner where it wasn't
						// changing the starting loc correctly after the width / height
						// was decreased.
						y = _StartingLoc.Y + _StartingSize.Height - MaximumSize.Height;
					}

					// Reaching the parent's left or top edge pins the position and keeps the
					// current size instead of growing further.
					if( x < 0 )
					{
						x = 0;
						width = Width;
					}
					if( y < 0 )
					{
						y = 0;
						height = Height;
					}

					// The width is cut so the right edge stays one pixel inside the parent; for
					// example x 350 and width 100 in a parent 400 wide give width 49.
					if( x + width > Parent.ClientSize.Width )
						width = Parent.ClientSize.Width - x - 1;

					if( y + height > Parent.ClientSize.Height )
						height = Parent.ClientSize.Height - y - 1;

					// SetBoundsCore applies only the components named in bounds, so edges not
					// being dragged keep their values.
					SetBoundsCore(x, y, width, height, bounds);
				}// end if
			}
		}
		/// <summary>
		/// Determines the current resize mode the control is in at the cursor location.
		/// </summary>
		protected enum ResizeMode
		{
			/// <summary>
			/// None.
			/// </summary>
			None = 0,
			/// <summary>
			/// The cursor is in the upper left corner.
			/// </summary>
			UpperLeftCorner = 1,
			/// <summary>
			/// The cursor is in the middle top.
			/// </summary>
			Top = 2,
			/// <summary>
			/// The cursor it in the upper right corner.
			/// </summary>
			UpperRightCorner = 3,
			/// <summary>
			/// The cursor is in the middle left.
			/// </summary>
			Left = 4,
			/// <summary>
			/// The cursor is in the middle right.
			/// </summary>
			Right = 5,
			/// <summary>
			/// The cursor is in the bottom left corner.
			/// </summary>
			BottomLeftCorner = 6,
			/// <summary>
			/// The cursor is in the bottom middle.
			/// </summary>
			Bottom = 7,
			/// <summary>
			/// The cursor is in the bottom right corner.
			/// </summary>
			BottomRightCorner = 8
		}
	}// end class
}// end ns
