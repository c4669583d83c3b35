/*
 * Borderless, topmost tooltip window that shows read-only rich text near an anchor control.
 * AnchorTo attaches it to a control and hooks the move and resize events of that control, its
 * parent and its form, plus the control's mouse moves. SetRtf loads the text and sizes the window
 * from the plain text it holds, and Show places the window against the anchor and displays it.
 * Each of those events, and mouse moves over the tooltip itself, reruns UpdateAnchor so the window
 * follows the anchor. Focus is handed back to the anchor, and Dispose unhooks the anchor events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
    internal class RtfTooltip : Form
    {
        public RtfTooltip()
        {
            // Layout is suspended while the child box and form settings are applied, then resumed
            // without forcing a layout pass.
            SuspendLayout();

            // Double-buffered user painting and redraw on resize make OnPaint redraw the border
            // after every size change.
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true );
            SetStyle( ControlStyles.ResizeRedraw, true );

            // The box is docked to fill the client area inside the form's 5-pixel padding, so
            // docking overrides its Location and Size.
            _Text = new RichTextBox();
            _Text.BackColor = SystemColors.Info;
            _Text.BorderStyle = BorderStyle.None;
            _Text.Dock = DockStyle.Fill;
            _Text.Location = new Point( 5, 5 );
            _Text.Name = "_Text";
            _Text.ReadOnly = true;
            _Text.ScrollBars = RichTextBoxScrollBars.None;
            _Text.ShortcutsEnabled = false;
            _Text.Size = new Size( 290, 290 );
            _Text.TabIndex = 0;
            _Text.TabStop = false;
            Controls.Add( _Text );

            AllowDrop = false;
            AutoScaleDimensions = new SizeF( 7F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = false;
            BackColor = SystemColors.Info;
            CausesValidation = false;
            ClientSize = new Size( 300, 300 );
            ControlBox = false;
            Font = new Font( "Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            FormBorderStyle = FormBorderStyle.None;
            HelpButton = false;
            Icon = null;
            KeyPreview = true;
            MaximizeBox = false;
            // Caps any size that SetRtf sets at 300 by 1000 pixels.
            MaximumSize = new Size( 300, 1000 );
            MinimizeBox = false;
            Name = "RtfToolTip";
            Padding = new Padding( 5 );
            SizeGripStyle = SizeGripStyle.Hide;
            ShowInTaskbar = false;
            // Manual placement lets UpdateAnchor decide Location.
            StartPosition = FormStartPosition.Manual;
            Text = String.Empty;
            TopLevel = true;
            TopMost = true;
            WindowState = FormWindowState.Normal;

            ResumeLayout( false );
        }

        /// <summary>
        /// Overridden so the designer treats Info, the color the constructor sets, as the default.
        /// </summary>
        [ Category( "Appearance" ) ]
        [ Description( "The background color of the form." ) ]
        [ DefaultValue( typeof( Color ), "Info" ) ]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [ Category( "Appearance" ) ]
        [ Description( "The border around the form." ) ]
        [ DefaultValue( typeof( Border ), "1; Chocolate; Solid" ) ]
        public virtual Border Border
        {
            get { return _Border; }
            // Repaints only when the new border differs, compared with Border's != operator.
            set
            {
                if( value != _Border )
                {
                    _Border = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Sizes the window from the box's plain text, wrapped at maxWidth, not from the RTF
        /// formatting. Example: a measurement of 180.2 by 45.6 rounds up to 181 by 46. The 5 + 5
        /// padding and 10 more pixels then give a width of 201, and 5 + 5 give a height of 56. A
        /// null rtf becomes empty text, a null font becomes the default font, and a negative
        /// maxWidth throws.
        /// </summary>
        public void SetRtf( string rtf, Font font, int maxWidth )
        {
            if( maxWidth < 0 )
                throw new ArgumentOutOfRangeException( "maxWidth" );
            if( rtf == null )
                rtf = String.Empty;
            if( font == null )
                font = DefaultFont;

            _Text.Rtf = rtf;
            // The measuring objects are released after every call, so no Graphics is held between
            // sizings.
            try
            {
                Size s = MeasureString( _Text.Text, font, maxWidth );
                s.Width  += Padding.Left + Padding.Right + 10;
                s.Height += Padding.Top + Padding.Bottom;
                Size = s;
            }
            finally
            { DisposeMeasureObjects(); }
        }

        /// <summary>
        /// Does nothing when disabled or when the RTF holds no text; it places the window against
        /// the anchor before showing and keeps focus on the anchor.
        /// </summary>
        public new void Show()
        {
            if( Enabled && _Text.Text.Length > 0 )
            {
                if( AnchorControl != null )
                {
                    UpdateAnchor( AnchorControl.RectangleToScreen( AnchorControl.ClientRectangle ) );
                    AnchorControl.Focus();
                }

                // Only this method hides Form.Show; called through a Form or Control reference,
                // the base Show runs without this placement.
                base.Show();
            }
        }

        /// <summary>
        /// The previous control's handlers are removed before the new control's are added.
        /// </summary>
        public void AnchorTo( Control control )
        {
            if( control == null )
                throw new ArgumentNullException( "control" );

            // Unregistering has to run before AnchorControl is replaced, because it finds the
            // event sources through the current anchor.
            UnregisterEventsForControl();
            AnchorControl = control;
            RegisterEventsForControl();
            // Places the window at once, even before it is shown.
            UpdateAnchor( control.RectangleToScreen( control.ClientRectangle ) );
        }

        /// <summary>
        /// Creates the Graphics and format on first use, and the caller disposes them afterwards.
        /// Size.Ceiling rounds each dimension up to whole pixels.
        /// </summary>
        protected Size MeasureString( string text, Font font, int maxWidth )
        {
            if( !_MeasureObjectsCreated )
                CreateMeasureObjects();

            return Size.Ceiling( _Graphics.MeasureString( text, font, maxWidth, _Format ) );
        }

        protected void CreateMeasureObjects()
        {
            _MeasureObjectsCreated = true;

            // Near alignment and no hotkey prefix, so an ampersand is measured as a literal
            // character. The direction follows the text box.
            _Format = new StringFormat();
            _Format.Alignment = StringAlignment.Near;
            _Format.LineAlignment = StringAlignment.Near;
            _Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;

            if( _Text.RightToLeft == RightToLeft.Yes )
                _Format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;

            _Graphics = CreateGraphics();
        }

        protected void DisposeMeasureObjects()
        {
            _MeasureObjectsCreated = false;
            if( _Graphics != null )
            {
                _Graphics.Dispose();
                _Graphics = null;
            }

            if( _Format != null )
            {
                _Format.Dispose();
                _Format = null;
            }
        }

        /// <summary>
        /// Unhooking the anchor events drops the references that the anchor, its parent and its
        /// form hold to this window.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( _Graphics != null )
                {
                    _Graphics.Dispose();
                    _Graphics = null;
                }

                if( _Format != null )
                {
                    _Format.Dispose();
                    _Format = null;
                }

                UnregisterEventsForControl();
                AnchorControl = null;
            }

            base.Dispose( disposing );
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );

            // The doubled pen is centred on the client rectangle's edge, so the half inside the
            // window is about the border's own width.
            if( Border != null && Border.HasValues )
            {
                using( Pen pen = Border.CreatePen() )
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    pen.Width = pen.Width * 2;
                    e.Graphics.DrawRectangle( pen, ClientRectangle );
                }
            }
        }

        protected override void OnMouseMove( MouseEventArgs e )
        {
            base.OnMouseMove( e );

            if( AnchorControl != null )
                UpdateAnchor( AnchorControl.RectangleToScreen( AnchorControl.ClientRectangle ) );
        }

        /// <summary>
        /// Any focus this window gets is passed straight to the anchor.
        /// </summary>
        protected override void OnGotFocus( EventArgs e )
        {
            if( AnchorControl != null )
                AnchorControl.Focus();
        }

        protected void RegisterEventsForControl()
        {
            if( AnchorControl == null )
                return;

            // The flag keeps the handlers from being added twice, and UnregisterEventsForControl
            // clears it.
            if( !_EventRegisterFlag )
            {
                AnchorControl.MouseMove += _OnAnchorControlMouseMove;
                AnchorControl.Move += _OnAnchorControlMove;
                AnchorControl.Resize += _OnAnchorControlResize;

                if( AnchorControl.Parent != null )
                {
                    AnchorControl.Parent.Move += _OnAnchorControlMove;
                    AnchorControl.Parent.Resize += _OnAnchorControlResize;
                }

                // FindForm returns null while the anchor is not on a form, and then only the
                // control and parent events are hooked.
                Form anchorForm = AnchorControl.FindForm();
                if( anchorForm != null )
                {
                    anchorForm.Move += _OnAnchorControlMove;
                    anchorForm.Resize += _OnAnchorControlResize;
                }

                _EventRegisterFlag = true;
            }
        }

        protected void UnregisterEventsForControl()
        {
            if( AnchorControl == null )
                return;

            if( _EventRegisterFlag )
            {
                AnchorControl.MouseMove -= _OnAnchorControlMouseMove;
                AnchorControl.Move -= _OnAnchorControlMove;
                AnchorControl.Resize -= _OnAnchorControlResize;

                if( AnchorControl.Parent != null )
                {
                    AnchorControl.Parent.Move -= _OnAnchorControlMove;
                    AnchorControl.Parent.Resize -= _OnAnchorControlResize;
                }

                Form anchorForm = AnchorControl.FindForm();
                if( anchorForm != null )
                {
                    anchorForm.Move -= _OnAnchorControlMove;
                    anchorForm.Resize -= _OnAnchorControlResize;
                }

				_EventRegisterFlag = false;
            }
        }

        /// <summary>
        /// Starts at the anchor's top-left corner, or at the cursor when the cursor is over the
        /// anchor. It flips left or up when it would cross the right or bottom edge of the working
        /// area. Example: with a right edge of 1920, a start X of 1800 and a Width of 300, 2100
        /// exceeds 1920, and 1500 is right of the left edge, so X becomes 1500 with no shift.
        /// </summary>
        protected void UpdateAnchor( Rectangle pivotArea )
        {
            bool mouseInPivotArea = false;
            Point location = pivotArea.Location;

            if( pivotArea.Contains( Cursor.Position ) )
            {
                location = Cursor.Position;
                mouseInPivotArea = true;
            }

            // Working area of the screen this window is on now, which excludes the taskbar.
            Rectangle screenBounds = Screen.GetWorkingArea( this );

            // The 15 and 20 pixel offsets apply only when the cursor is over the anchor and the
            // window fits on that axis, moving it off the cursor.
            int xOffset = 0,
                yOffset = 0;

            if( location.X + Width > screenBounds.Right )
            {
                // Cannot fit to right of pivot, try left
                int leftXCoordinate = location.X - Width;
                // If flipping would also pass the left edge, X stays at the start point.
                if( leftXCoordinate > screenBounds.X )
                    location.X = leftXCoordinate; // Left of pivot
                // Else, stay where we are
            }
            else if( mouseInPivotArea ) // Fits to the right of pivot, shift away from the mouse
                xOffset = 15;
            // Else, sits to the right of pivot without shifting

            if( location.Y + Height > screenBounds.Bottom )
            {
                // Cannot fit below pivot, try above
                int topYCoordinate = location.Y - Height;
                if( topYCoordinate > screenBounds.Y )
                    location.Y = topYCoordinate; // Above pivot
                // Else, stay where we are
            }
            else if( mouseInPivotArea ) // Fits below pivot, shift away from the mouse
                yOffset = 20;
            // Else, sits below pivot without shifting

            location.Offset( xOffset, yOffset );
            Location = location;
        }

        /// <summary>
        /// This handler and the two below rerun placement against the anchor's current screen
        /// rectangle.
        /// </summary>
        private void _OnAnchorControlMouseMove( object sender, MouseEventArgs e )
        {
            if( AnchorControl != null )
                UpdateAnchor( AnchorControl.RectangleToScreen( AnchorControl.ClientRectangle ) );
        }

        private void _OnAnchorControlMove( object sender, EventArgs e )
        {
            if( AnchorControl != null )
                UpdateAnchor( AnchorControl.RectangleToScreen( AnchorControl.ClientRectangle ) );
        }

        private void _OnAnchorControlResize( object sender, EventArgs e )
        {
            if( AnchorControl != null )
                UpdateAnchor( AnchorControl.RectangleToScreen( AnchorControl.ClientRectangle ) );
        }

        /// <summary>
        /// Null until AnchorTo is called, and every use checks it first.
        /// </summary>
        private Control AnchorControl = null;

        private bool _EventRegisterFlag;
        private bool _MeasureObjectsCreated;
        private Graphics _Graphics;
        private StringFormat _Format;

        private RichTextBox _Text;
        private Border _Border = new Border( Color.Chocolate );
    }
}
