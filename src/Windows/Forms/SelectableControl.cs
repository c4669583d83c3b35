using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// A Control that can be selected.
	/// </summary>
	internal class SelectableControl : Control, ISelectControl
	{
		private bool _CanSelect = true;
		private bool _Selected = false;
		private bool _MoveFlag = false;
		private bool _PressFlag = false;

		private EventHandler CanSelectChangedHandler;
		private EventHandler GotSelectHandler;
		private EventHandler LostSelectHandler;
		/// <summary>
		/// Constructs a new instance of the SelectableControl class.
		/// </summary>
		public SelectableControl()
		{
		}
		/// <summary>
		/// Indicates if the control is enabled to be selected.
		/// </summary>
		[Category("Behavior")]
		[Description ("Indicates if the control can be selected.")]
		[DefaultValue(true)]
		public bool CanSelect
		{
			get { return _CanSelect; }
			set 
			{ 
				if( _CanSelect != value )
				{
					_CanSelect = value;
					OnCanSelectChanged(EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether this control is selected.
		/// </summary>
		/// <value>A value indicating whether this control is selected.</value>
		[Category("Appearance"), DefaultValue(false)]
		[Description ("Indicates if the control is selected.")]
		public bool Selected 
		{ 
			// A control reports itself selected only while it can also be selected, even if the
			// stored flag is still set.
			get { return _Selected == true && _CanSelect == true; } 
			set 
			{ 
				// Setting Selected while selection is disabled is treated as a request to
				// deselect.
				if( CanSelect == false )
					value = false;

				if( value != _Selected ) 
				{
					_Selected = value;

					if( value )
						OnGotSelect(EventArgs.Empty);
					else
						OnLostSelect(EventArgs.Empty);

					// Repaint so the selection outline appears or disappears.
					Invalidate();
				}// end if
			}
		}

		/// <summary>
		/// Occurs when the CanSelect property value changes.
		/// </summary>
		public event EventHandler CanSelectChanged
		{
			add		{ CanSelectChangedHandler = (EventHandler)Delegate.Combine(CanSelectChangedHandler, value); }
			remove	{ CanSelectChangedHandler = (EventHandler)Delegate.Remove(CanSelectChangedHandler, value); }
		}
		/// <summary>
		/// Raises the CanSelectChanged event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected virtual void OnCanSelectChanged(EventArgs e)
		{
			if( CanSelectChangedHandler != null)
				CanSelectChangedHandler(this, e);
		}
		/// <summary>
		/// Occurs when the control becomes the selected control.
		/// </summary>
		public event EventHandler GotSelect
		{
			add		{ GotSelectHandler = (EventHandler)Delegate.Combine(GotSelectHandler, value); }
			remove	{ GotSelectHandler = (EventHandler)Delegate.Remove(GotSelectHandler, value); }
		}
		/// <summary>
		/// Raises the GotSelect event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected virtual void OnGotSelect(EventArgs e)
		{
			// GotSelect is raised only while selection is allowed; LostSelect has no such check so
			// a deselect is always reported.
			if( CanSelect == true && GotSelectHandler != null)
				GotSelectHandler(this, e);
		}
		/// <summary>
		/// Occurs when the control is no longer the selected control.
		/// </summary>
		public event EventHandler LostSelect
		{
			add		{ LostSelectHandler = (EventHandler)Delegate.Combine(LostSelectHandler, value); }
			remove	{ LostSelectHandler = (EventHandler)Delegate.Remove(LostSelectHandler, value); }
		}
		/// <summary>
		/// Raises the LostSelect event.
		/// </summary>
		/// <param name="e">A EventArgs that contains the event data.</param>
		protected virtual void OnLostSelect(EventArgs e)
		{
			if( LostSelectHandler != null)
				LostSelectHandler(this, e);
		}
		/// <summary>
		/// Overridden. Raises the MouseDown event.
		/// </summary>
		/// <param name="e">A MouseEventArgs that contains the event data. </param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if( CanSelect )
			{
				// Clicking an unselected control selects it alone; clicking an already selected
				// one only marks the press so a following drag can move the whole group.
				if( Selected == false )
				{
					Selected = true;
					DeselectOthers();
				}
				else
					_PressFlag = true;
			}
		}
		/// <summary>
		/// Overridden. Raises the MouseUp event.
		/// </summary>
		/// <param name="e">A MouseEventArgs that contains the event data. </param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			// A click on an already selected control that was not dragged reduces the selection to
			// this control on release; a drag keeps the group.
			if( CanSelect && _MoveFlag == false )
			{
				DeselectOthers();
			}

			_MoveFlag = false;
			_PressFlag = false;
		}
		/// <summary>
		/// Overridden. Raises the MouseMove event.
		/// </summary>
		/// <param name="e">A MouseEventArgs that contains the event data. </param>
		protected override void OnMouseMove (MouseEventArgs e)
		{
			base.OnMouseMove (e);

			if( CanSelect && _PressFlag )
			{
				// Movement counts as a drag only after a press on an already selected control.
				_MoveFlag = true;
			}
		}
		/// <summary>
		/// Make sure that the other controls on this control's parent control are not selected.
		/// </summary>
		protected void DeselectOthers()
		{
			// Holding only Shift keeps the other controls selected, so Shift-click adds to the
			// selection.
			if( ( ModifierKeys != Keys.Shift ) && ( Parent != null ) )
			{
				for( int i = 0; i < Parent.Controls.Count; i++ )
				{
					ISelectControl control = Parent.Controls[i] as ISelectControl;
					// The cast to object compares references, so only this exact instance is
					// skipped.
					if( ( control != null ) && ( control != (object)this ) )
					{
						control.Selected = false;
					}
				}
			}
		}
	}// end class
}// end ns
