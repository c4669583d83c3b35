using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;
using BelveZa.CombatGrid.Properties;

namespace BelveZa.CombatGrid.Windows.Forms
{
  /// <summary>
  /// Represents a drawing surface control. Can draw to the surface, using objects
  /// from the <see cref="BelveZa.CombatGrid.Drawing"/> namespace. Use the <see cref="DrawType"/>
  /// property to specify what type of object is drawn when this object is interacted with.
  /// </summary>
  internal class DrawControl : Panel
  {
    #region Private Static Fields

    /// <summary>
    /// Cursors are created on first use from embedded resources and cached for the life of the
    /// process; every DrawControl instance shares them.
    /// </summary>
    private static Cursor _Eraser8x8Cursor;
    private static Cursor _Eraser16x16Cursor;
    private static Cursor _Eraser24x24Cursor;
    private static Cursor _PencilCursor;

    #endregion // Private Static Fields

    #region Private Fields

    private DrawElementType _DrawType;
    private DrawElementCollection _DrawElements = new DrawElementCollection();
    private DrawElementCollection _RedoDrawElements = new DrawElementCollection();
    private IDrawElement _CurrentElement;
    private Border _Border = new Border(1, AreaBorderStyle.Solid, Color.Black);
    private Color _Color = Color.Empty;
    private EraserSize _EraserSize = EraserSize.E16x16;
    private Point _MousePressLocation = Point.Empty;
    private Point _MouseLocation = Point.Empty;
    private bool _MouseIsPressed;
    private bool _PolygonFlag;
    private bool _DrawingSuspended;
    private bool _ControlsLockedFlag;
    private bool _EventRaisedFromChild;

    #endregion // Private Fields

    #region Events

    public event EventHandler DrawTypeChanged;

    public event EventHandler DrawElementsEdited;

    public event EventHandler DrawingSuspended;

    public event EventHandler DrawingResumed;

    #endregion // Events

    #region Static Properties

    /// <summary>
    /// Gets a small cursor image for the eraser tool.
    /// </summary>
    public static Cursor Eraser8x8Cursor
    {
      get
      {
        if (_Eraser8x8Cursor == null)
        {
          // The stream is only needed while the Cursor constructor reads it, so it is disposed
          // straight after.
          using (MemoryStream memoryStream = new MemoryStream(Properties.Resources.Eraser8))
          _Eraser8x8Cursor = new Cursor(memoryStream);
        }
        return _Eraser8x8Cursor;
      }
    }

    /// <summary>
    /// Gets a medium cursor image for the eraser tool.
    /// </summary>
    public static Cursor Eraser16x16Cursor
    {
      get
      {
        if (_Eraser16x16Cursor == null)
        {
          using (MemoryStream memoryStream = new MemoryStream(Properties.Resources.Eraser16))
          _Eraser16x16Cursor = new Cursor(memoryStream);
        }
        return _Eraser16x16Cursor;
      }
    }

    /// <summary>
    /// Gets a large cursor image for the eraser tool.
    /// </summary>
    public static Cursor Eraser24x24Cursor
    {
      get
      {
        if (_Eraser24x24Cursor == null)
        {
          using (MemoryStream memoryStream = new MemoryStream(Properties.Resources.Eraser24))
          _Eraser24x24Cursor = new Cursor(memoryStream);
        }
        return _Eraser24x24Cursor;
      }
    }

    public static Cursor PencilCursor
    {
      get
      {
        if (_PencilCursor == null)
        {
          using (MemoryStream memoryStream = new MemoryStream(Properties.Resources.Pencil))
            _PencilCursor = new Cursor(memoryStream);
        }
        return _PencilCursor;
      }
    }

    #endregion // Static Properties

    #region Instance Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="DrawControl"/> class.
    /// </summary>
    public DrawControl()
    {
      // DoubleBuffer with AllPaintingInWmPaint and UserPaint lets the whole element list be
      // repainted on every mouse move without flicker.
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
      // ResizeRedraw repaints the full surface on resize, since elements are drawn from absolute
      // client coordinates.
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
    }

    #endregion // Instance Constructor

    #region Public Instance Properties

    /// <summary>
    /// Gets or sets the type of draw object to draw to the drawing
    /// surface.
    /// </summary>
    /// <value>One of the <see cref="BelveZa.CombatGrid.Drawing.DrawElementType"/>
    /// values. The default is <see cref="BelveZa.CombatGrid.Drawing.DrawElementType.None"/>.
    /// </value>
    [Category("Drawing"), Description("The type of draw object to draw to the drawing surface."), DefaultValue(DrawElementType.None)]
    public DrawElementType DrawType
    {
      get
      {
        return _DrawType;
      }

      set
      {
        if (value != _DrawType)
        {
          // A polygon in progress is finished when the tool changes, so it is kept as drawn and
          // the next press does not find _PolygonFlag still set with an element of another type.
          if (_DrawType == DrawElementType.Polygon && 
            CurrentElement != null && 
            CurrentElement.GetType() == typeof(PolygonDrawElement))
          {
            ((PolygonDrawElement)CurrentElement).Finish();
            _PolygonFlag = false;
            Invalidate();
            CurrentElement = null;
            MousePressedLocation = Point.Empty;
          }

          _DrawType = value;

          switch (value)
          {
            case DrawElementType.Eraser:
              // The eraser cursor follows EraserSize; the EraserSize setter repeats this mapping
              // for when the size changes while the eraser is already active.
              switch (EraserSize)
              {
                case EraserSize.E8x8:
                  Cursor = DrawControl.Eraser8x8Cursor;
                  break;
                case EraserSize.E16x16:
                  Cursor = DrawControl.Eraser16x16Cursor;
                  break;
                case EraserSize.E24x24:
                  Cursor = DrawControl.Eraser24x24Cursor;
                  break;
              }
              break;
            case DrawElementType.Pencil:
              Cursor = DrawControl.PencilCursor;
              break;
            case DrawElementType.Line:
            case DrawElementType.Ellipse:
            case DrawElementType.Rectangle:
            case DrawElementType.Polygon:
              Cursor = Cursors.Cross;
              break;
            default:
              Cursor = Cursors.Default;
              break;
          }

          // Child controls stay locked for every tool other than None and are unlocked only when
          // the tool returns to None.
          if (value == DrawElementType.None && _ControlsLockedFlag)
          {
            UnlockChildControls();
          }
          else if (value != DrawElementType.None && !_ControlsLockedFlag)
          {
            LockChildControls();
          }

          // Raised only when the value actually changes, after the cursor and the lock state have
          // been updated.
          OnDrawTypeChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Gets or sets (for the draw methods other than fill methods such as <see cref="DrawType"/> = 
    /// <see cref="BelveZa.CombatGrid.Drawing.DrawElementType.Paintbrush"/>) the border to use to draw
    /// the item with.
    /// </summary>
    /// <value>The border to use to draw the item with. The default is a <see cref="Border"/>
    /// object with a thickness of 1 and color of <see cref="Color.Black"/>.</value>
    [Category("Drawing"), Description("The border to use to draw the object with. For objects with no area, this " +
      "is essentially the brush used to draw the object. For objects with an area, this is the border around the object, " +
      "if it has one."), RefreshProperties(RefreshProperties.All), DefaultValue(typeof(Border), "1; Black; Solid")]
    public Border ElementBorder
    {
      get
      {
        return _Border;
      }

      set
      {
        // The same Border instance is kept as given; each new element gets a clone, so later
        // changes to it do not alter finished elements.
        if (value != _Border)
        {
          _Border = value;
        }
      }
    }

    /// <summary>
    /// Gets or sets the fill color of the item to draw.
    /// </summary>
    /// <value>A <see cref="Color"/> to fill the item with. The default is <see cref="Color.Empty"/>, 
    /// which represents no fill, and draws just the border color.</value>
    [Category("Drawing"), Description("The fill color of the object, if it has an area to fill."), RefreshProperties(RefreshProperties.All), DefaultValue(typeof(Color), "")]
    public Color ElementFillColor
    {
      get
      {
        return _Color;
      }

      set
      {
        // Color.Empty means no fill. OnMouseDown also treats Color.Transparent as no fill.
        if (value != _Color)
        {
          _Color = value;
        }
      }
    }

    /// <summary>
    /// Gets or sets the size of the eraser.
    /// </summary>
    /// <value>An <see cref="DrawControl.EraserSize"/> value that represents the size 
    /// of the eraser. The default is <see cref="DrawControl.EraserSize.E16x16"/>.</value>
    [Category("Drawing"), Description("Gets or sets the size of the eraser."), DefaultValue(EraserSize.E16x16)]
    public EraserSize EraserSize
    {
      get
      {
        return _EraserSize;
      }

      set
      {
        if (value != _EraserSize)
        {
          _EraserSize = value;
          // The cursor is only changed while the eraser is the active tool; otherwise the new size
          // takes effect the next time the eraser is chosen.
          if (DrawType == DrawElementType.Eraser)
          {
            switch (_EraserSize)
            {
              case EraserSize.E8x8:
                Cursor = DrawControl.Eraser8x8Cursor;
                break;
              case EraserSize.E16x16:
                Cursor = DrawControl.Eraser16x16Cursor;
                break;
              case EraserSize.E24x24:
                Cursor = DrawControl.Eraser24x24Cursor;
                break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether the DrawControl can undo its last drawn element.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool CanUndo
    {
      get
      {
        // Undo takes the last element in Elements, so the list order is the drawing order.
        return Elements.Count > 0;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the DrawControl can redo its last undo.
    /// </summary>
    /// <remarks>If the last action was to draw an element, this will return false.</remarks>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool CanRedo
    {
      get
      {
        // Any new mouse-down that starts an element clears this list, so redo is only possible
        // straight after undo.
        return RedoElements.Count > 0;
      }
    }

    /// <summary>
    /// Gets the location of the mouse pointer, in client coordinates.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Point MouseLocation
    {
      get
      {
        return _MouseLocation;
      }
      set
      {
        _MouseLocation = value;
      }
    }

    #endregion // Public Instance Properties

    #region Protected Properties

    /// <summary>
    /// Gets a value indicating whether the mouse is
    /// pressed while the mouse is over the DrawControl.
    /// </summary>
    protected bool MouseIsPressed
    {
      get
      {
        return _MouseIsPressed;
      }
      set
      {
        _MouseIsPressed = value;
      }
    }

    /// <summary>
    /// Gets the client coordinates of the mouse press event.
    /// </summary>
    protected Point MousePressedLocation
    {
      get
      {
        return _MousePressLocation;
      }
      set
      {
        _MousePressLocation = value;
      }
    }

    #endregion // Protected Properties

    #region Protected Element Properties

    protected DrawElementCollection Elements
    {
      get
      {
        return _DrawElements;
      }
    }

    protected DrawElementCollection RedoElements
    {
      get
      {
        return _RedoDrawElements;
      }
    }

    protected IDrawElement CurrentElement
    {
      get
      {
        return _CurrentElement;
      }
      set
      {
        _CurrentElement = value;
      }
    }

    /// <summary>
    /// True only while a mouse or double-click event forwarded from a child control is being
    /// handled, so overrides can tell it apart from a direct event.
    /// </summary>
    protected bool EventRaisedFromChild
    {
      get
      {
        return _EventRaisedFromChild;
      }
    }

    #endregion // Protected Element Properties

    #region Public Instance Methods

    /// <summary>
    /// Clears all drawn elements, background image, and undo history.
    /// </summary>
    /// <remarks>This operation cannot be undone.</remarks>
    public void ClearAll()
    {
      BackgroundImage = null;
      // Both lists are cleared with true, so their elements go too. This cannot be undone because
      // the redo list is emptied as well.
      Elements.Clear(true);
      RedoElements.Clear(true);
      OnDrawElementsEdited(EventArgs.Empty);
      Invalidate();
    }

    public void DrawAllElements(Graphics graphics)
    {
      if (graphics == null)
        throw new ArgumentNullException("graphics");
      // Drawn in list order, so later elements paint over earlier ones. The eraser relies on this
      // by painting BackColor on top.
      foreach (IDrawElement drawElement in Elements)
      {
        drawElement.Draw(graphics);
      }
    }

    public void Undo()
    {
      if (CanUndo)
      {
        // Undo and Redo use the two lists as stacks: the last item moves from one list to the end
        // of the other.
        IDrawElement drawElement = Elements[Elements.Count - 1];
        Elements.Remove(drawElement);
        RedoElements.Add(drawElement);
        OnDrawElementsEdited(EventArgs.Empty);
        Invalidate();
      }
    }

    public void Redo()
    {
      if (CanRedo)
      {
        IDrawElement drawElement = RedoElements[RedoElements.Count - 1];
        RedoElements.Remove(drawElement);
        Elements.Add(drawElement);
        OnDrawElementsEdited(EventArgs.Empty);
        Invalidate();
      }
    }

    /// <summary>
    /// Controls that support resizing are also selectable, and the cast relies on that. Locking
    /// deselects them as well.
    /// </summary>
    public void LockChildControls()
    {
      foreach (Control ctrl in Controls)
      {
        if (ctrl is IResizeControl)
        {
          ISelectControl resizeCtrl = (ISelectControl)ctrl;
          resizeCtrl.CanSelect = false;
          resizeCtrl.Selected = false;
          ((IResizeControl)resizeCtrl).CanMove = false;
          ((IResizeControl)resizeCtrl).CanResize = false;
        }
        else if (ctrl is ISelectControl)
        {
          ISelectControl resizeCtrl = (ISelectControl)ctrl;
          resizeCtrl.CanSelect = false;
          resizeCtrl.Selected = false;
        }
      }
      _ControlsLockedFlag = true;
    }
    
    /// <summary>
    /// Unlocking only restores the ability to select; it does not reselect what was selected
    /// before.
    /// </summary>
    public void UnlockChildControls()
    {
      foreach (Control ctrl in Controls)
      {
        if (ctrl is IResizeControl)
        {
          ISelectControl resizeCtrl = (ISelectControl)ctrl;
          resizeCtrl.CanSelect = true;
          ((IResizeControl)resizeCtrl).CanMove = true;
          ((IResizeControl)resizeCtrl).CanResize = true;
        }
        else if (ctrl is ISelectControl)
        {
          ISelectControl resizeCtrl = (ISelectControl)ctrl;
          resizeCtrl.CanSelect = true;
        }
      }

      _ControlsLockedFlag = false;
    }
    
    /// <summary>
    /// Renders the same layers as OnPaint, back colour, then background image, then elements, into
    /// a bitmap the size of the control. Child controls are not included. The caller owns the
    /// returned Bitmap.
    /// </summary>
    public Bitmap Save()
    {
      Bitmap bmp = new Bitmap(Width, Height);
      using (Graphics graphics = Graphics.FromImage(bmp))
      {
        graphics.Clear(BackColor);
        if (BackgroundImage != null)
        {
          graphics.DrawImage(BackgroundImage, 0, 0);
        }

        DrawAllElements(graphics);
      }
      return bmp;
    }
    
    /// <summary>
    /// The image becomes the background layer and is not added to the undo history.
    /// </summary>
    public bool Load(Image image)
    {
      BackgroundImage = image;
      return true;
    }
    
    public bool InsertImage(Image image)
    {
      InsertImageAt(image, new Point(0, 0));
      return true;
    }
    
    public bool InsertImageAt(Image image, Point location)
    {
      Console.WriteLine(location);
      Console.WriteLine(image.Size);
      // Inserted images join the element list, so Undo can remove them like drawn elements.
      Elements.Add(new ImageDrawElement(image, location));
      OnDrawElementsEdited(EventArgs.Empty);
      Invalidate();
      return true;
    }

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Collections are set to null after clearing, so this runs only once even if Dispose is
        // called more than once.
        if (_DrawElements != null)
        {
          _DrawElements.Clear(true);
          _DrawElements = null;
        }
        if (_RedoDrawElements != null)
        {
          _RedoDrawElements.Clear(true);
          _RedoDrawElements = null;
        }
        _CurrentElement = null;
      }
      base.Dispose(disposing);
    }

    #endregion // Public Instance Methods

    #region Protected Instance Methods

    /// <summary>
    /// Raises the <see cref="Control.ControlAdded"/> event.
    /// </summary>
    /// <param name="e">A <see cref="ControlEventArgs"/> that contains the
    /// event data.</param>
    protected override void OnControlAdded(ControlEventArgs e)
    {
      // Mouse events from child controls are forwarded to this surface, so drawing keeps working
      // when the pointer is over a child control.
      e.Control.MouseDown += new MouseEventHandler(_OnChildControlMouseDown);
      e.Control.MouseUp += new MouseEventHandler(_OnChildControlMouseUp);
      e.Control.MouseMove += new MouseEventHandler(_OnChildControlMouseMove);
      e.Control.DoubleClick += new EventHandler(_OnChildControlDoubleClick);
      base.OnControlAdded(e);
    }

    /// <summary>
    /// Raises the <see cref="Control.ControlRemoved"/> event.
    /// </summary>
    /// <param name="e">A <see cref="ControlEventArgs"/> that contains the
    /// event data.</param>
    protected override void OnControlRemoved(ControlEventArgs e)
    {
      // Removing a handler uses a new delegate that still matches the same method on this
      // instance, so the handlers added in OnControlAdded are taken off.
      e.Control.MouseDown -= new MouseEventHandler(_OnChildControlMouseDown);
      e.Control.MouseUp -= new MouseEventHandler(_OnChildControlMouseUp);
      e.Control.MouseMove -= new MouseEventHandler(_OnChildControlMouseMove);
      e.Control.DoubleClick -= new EventHandler(_OnChildControlDoubleClick);
      base.OnControlRemoved(e);
    }

    /// <summary>
    /// Raises the <see cref="DrawTypeChanged"/> event.
    /// </summary>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    protected virtual void OnDrawTypeChanged(EventArgs e)
    {
      if (DrawTypeChanged != null)
      {
        DrawTypeChanged(this, e);
      }
    }

    /// <summary>
    /// Raises the <see cref="DrawElementsEdited"/> event.
    /// </summary>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    protected virtual void OnDrawElementsEdited(EventArgs e)
    {
      if (DrawElementsEdited != null)
      {
        DrawElementsEdited(this, e);
      }
    }

    /// <summary>
    /// Raises the <see cref="DrawingSuspended"/> event.
    /// </summary>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    protected virtual void OnDrawingSuspended(EventArgs e)
    {
      if (DrawingSuspended != null)
      {
        DrawingSuspended(this, e);
      }
    }

    /// <summary>
    /// Raises the <see cref="DrawingResumed"/> event.
    /// </summary>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    protected virtual void OnDrawingResumed(EventArgs e)
    {
      if (DrawingResumed != null)
      {
        DrawingResumed(this, e);
      }
    }

    /// <summary>
    /// Paints the background of the control.
    /// </summary>
    /// <param name="pevent">A <see cref="PaintEventArgs"/> that contains information about the control to paint. </param>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      // Clears to BackColor itself, so the default background painting with BackgroundImageLayout
      // does not run. OnPaint draws the background image unscaled at the origin instead.
      pevent.Graphics.Clear(BackColor);
    }

    /// <summary>
    /// Raises the <see cref="Control.Paint"/> event.
    /// </summary>
    /// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (BackgroundImage != null)
      {
        e.Graphics.DrawImage(BackgroundImage, 0, 0);
      }
      DrawAllElements(e.Graphics);
      base.OnPaint(e);
    }

    /// <summary>
    /// Raises the <see cref="Control.MouseDown"/> event.
    /// </summary>
    /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      if (!_DrawingSuspended)
      {
        if (DrawType != DrawElementType.None)
        {
          // The press point anchors rectangles, ellipses and lines, and starts the next edge of a
          // polygon.
          MousePressedLocation = new Point(e.X, e.Y);
          MouseIsPressed = true;
          // While a polygon is open, presses add vertices to it in OnMouseUp instead of starting a
          // new element.
          if (!_PolygonFlag)
          {
            bool shiftPressed = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
            // A new stroke clears the redo history, so redo never replays elements on top of newer
            // drawing.
            _RedoDrawElements.Clear(true);
            SolidBrush fillBrush;
            // Each element gets its own cloned Border and Brush, so later property changes leave
            // finished elements as they are.
            if (ElementFillColor == Color.Empty || ElementFillColor == Color.Transparent)
            {
              fillBrush = null;
            }
            else
            {
              fillBrush = new SolidBrush(ElementFillColor);
            }
            switch (DrawType)
            {
              case DrawElementType.Ellipse:
                CurrentElement = new EllipseDrawElement(ElementBorder.Clone(),
                  fillBrush == null ? null : (Brush)fillBrush.Clone(), new Shadow(), MousePressedLocation, shiftPressed);
                break;
              case DrawElementType.Eraser:
                // The eraser paints BackColor over earlier elements, so what it removes is hidden,
                // not deleted, and can be undone.
                CurrentElement = new EraserDrawElement(BackColor);
                break;
              case DrawElementType.Line:
                CurrentElement = new LineDrawElement(ElementBorder.Clone(), new Shadow(), 
                  new LineF(MousePressedLocation, MousePressedLocation), MousePressedLocation);
                break;
              case DrawElementType.Paintbrush:
                // Paintbrush creates no element, so nothing is added and mouse moves do nothing.
                CurrentElement = null;
                break;
              case DrawElementType.Pencil:
                CurrentElement = new PencilDrawElement(ElementBorder.Clone(), new Shadow());
                break;
              case DrawElementType.Polygon:
                CurrentElement = new PolygonDrawElement(ElementBorder.Clone(), fillBrush == null ? null : (Brush)fillBrush.Clone(),
                  new Shadow(), MousePressedLocation);
                _PolygonFlag = true;
                break;
              case DrawElementType.Rectangle:
                CurrentElement = new RectangleDrawElement(ElementBorder.Clone(), fillBrush == null ? null : (Brush)fillBrush.Clone(),
                  new Shadow(), MousePressedLocation, shiftPressed);
                break;
            }
            if (fillBrush != null)
              fillBrush.Dispose();
            if (CurrentElement != null)
            {
              // The element is added on press, so it is visible and undoable while still being
              // drawn.
              Elements.Add(CurrentElement);
              OnDrawElementsEdited(EventArgs.Empty);
            }
          }
        }
      }
      base.OnMouseDown(e);
    }

    /// <summary>
    /// Raises the <see cref="Control.MouseUp"/> event.
    /// </summary>
    /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
      // Cleared before the suspended check, so the pressed state cannot get stuck while drawing is
      // suspended.
      MouseIsPressed = false;
      if (!_DrawingSuspended)
      {
        if (_PolygonFlag)
        {
          PolygonDrawElement polyElement = (PolygonDrawElement)CurrentElement;
          // The edge that has been previewed is committed as a vertex, then a new preview edge
          // starts from the press point to the release point.
          if (polyElement.CurrentLine != LineF.Empty)
          {
            polyElement.AddValue(polyElement.CurrentLine.End, Point.Empty);
          }
          polyElement.CurrentLine = new LineF(MousePressedLocation.X, MousePressedLocation.Y, e.X, e.Y);
        }
        else if (CurrentElement != null)
        {
          CurrentElement.Finish();
          CurrentElement = null;
          MousePressedLocation = Point.Empty;
        }
      }
      base.OnMouseUp(e);
    }

    /// <summary>
    /// Raises the <see cref="Control.MouseMove"/> event.
    /// </summary>
    /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
    protected override void OnMouseMove(MouseEventArgs e)
    {
      MouseLocation = new Point(e.X, e.Y);
      if (!_DrawingSuspended && CurrentElement != null && DrawType != DrawElementType.None)
      {
        // A polygon previews its next edge on every move even with no button pressed.
        if (MouseIsPressed || _PolygonFlag)
        {
          bool shiftPressed = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
          switch (DrawType)
          {
            case DrawElementType.Eraser:
              Size eraserSize;
              switch (EraserSize)
              {
                case EraserSize.E8x8:
                  eraserSize = new Size(8, 8);
                  break;
                case EraserSize.E16x16:
                  eraserSize = new Size(16, 16);
                  break;
                case EraserSize.E24x24:
                  eraserSize = new Size(24, 24);
                  break;
                // Any unknown size falls back to the 16x16 default.
                default:
                  eraserSize = new Size(16, 16);
                  break;
              }
              CurrentElement.AddValue(new Rectangle(MouseLocation, eraserSize), Point.Empty);
              break;
            case DrawElementType.Ellipse:
            case DrawElementType.Rectangle:
              // The rectangle runs from the press point to the current point, worked out by
              // MouseSelection.CalculateRectangle within ClientRectangle.
              Rectangle rect = MouseSelection.CalculateRectangle(MousePressedLocation, MouseLocation, ClientRectangle);
              if (shiftPressed)
              {
                // With Shift held the height is set to the width, giving a square or a circle. For
                // example, a 40 by 25 drag becomes 40 by 40.
                rect.Height = rect.Width;
              }
              CurrentElement.AddValue(rect, MouseLocation);
              break;
            case DrawElementType.Line:
              Line line = new Line(MousePressedLocation, MouseLocation);
              // The line is bounded to the client area so it does not end outside the surface.
              line.Bound(ClientRectangle);
              CurrentElement.AddValue(line, Point.Empty);
              break;
            case DrawElementType.Pencil:
              CurrentElement.AddValue(MouseLocation, Point.Empty);
              break;
            case DrawElementType.Polygon:
              Line currLine = new Line(MousePressedLocation, MouseLocation);
              currLine.Bound(ClientRectangle);
              ((PolygonDrawElement)CurrentElement).CurrentLine = (LineF)currLine;
              break;
          }
          Invalidate();
        }
      }
      base.OnMouseMove(e);
    }

    /// <summary>
    /// Raises the <see cref="Control.DoubleClick"/> event.
    /// </summary>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    protected override void OnDoubleClick(EventArgs e)
    {
      if (!_DrawingSuspended)
      {
        // A double-click closes the open polygon, so the next press starts a new element.
        if (_PolygonFlag)
        {
          ((PolygonDrawElement)CurrentElement).Finish();
          _PolygonFlag = false;
          Invalidate();
          CurrentElement = null;
          MousePressedLocation = Point.Empty;
        }
      }
      base.OnDoubleClick(e);
    }

    #endregion // Protected Instance Methods

    #region Private Instance Methods

    private void _OnChildControlDoubleClick(object sender, EventArgs e)
    {
      _EventRaisedFromChild = true;
      OnDoubleClick(EventArgs.Empty);
      _EventRaisedFromChild = false;
    }

    private void _OnChildControlMouseDown(object sender, MouseEventArgs e)
    {
      _EventRaisedFromChild = true;
      // Child coordinates are changed to this control's client coordinates through screen space.
      // For example, a child at (100, 50) clicked at (5, 5) gives (105, 55).
      Point p = PointToClient(((Control)sender).PointToScreen(e.Location));
      // The flag is set only for the length of the forwarded call. If the handler throws, it stays
      // true.
      OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
      _EventRaisedFromChild = false;
    }

    private void _OnChildControlMouseUp(object sender, MouseEventArgs e)
    {
      _EventRaisedFromChild = true;
      Point p = PointToClient(((Control)sender).PointToScreen(e.Location));
      OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
      _EventRaisedFromChild = false;
    }

    private void _OnChildControlMouseMove(object sender, MouseEventArgs e)
    {
      _EventRaisedFromChild = true;
      Point p = PointToClient(((Control)sender).PointToScreen(e.Location));
      OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
      _EventRaisedFromChild = false;
    }

    #endregion // Private Instance Methods
  }
}
