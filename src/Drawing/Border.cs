#region Using directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

#endregion

namespace BelveZa.CombatGrid.Drawing
{
#region Border class

#region Attributes

[Serializable()]
[TypeConverter(typeof(BorderConverter))]
#endregion
internal class Border : ICloneable
{
    #region Border()

    /// <summary>
    /// This creates an empty border: zero width, the default style and Color.Empty, so HasValues is
    /// false until values are set.
    /// </summary>
    public Border()
    { }
    
    /// <summary>
    /// Using this constructor gives a 1-pixel solid border in the given colour.
    /// </summary>
    public Border(Color color) : this(1, AreaBorderStyle.Solid, color)
    {
        
    }

    public Border(float width, AreaBorderStyle style, Color color)
    {
        _Width = width;
        _Style = style;
        _Color = color;
    }
	#endregion

	#region Private members

    #region Fields

    private float _Width;
    private AreaBorderStyle _Style;
    private Color _Color;

    #endregion

    #endregion

	#region Public properties

	#region Width

    /// <summary>
    /// Gets or sets border width.
    /// </summary>
    /// <value>The border width.</value>
	#region Attributes

	[RefreshProperties(RefreshProperties.All)]
	#endregion
	public float Width
	{
		get { return _Width; }
		set
		{
			// The event is raised only on a real change. Assigning the same value is silent, so
			// designer refreshes do not cascade.
			if(value != _Width)
			{
				_Width = value;
				OnValueChanged(EventArgs.Empty);
			}
		}
	}

	#endregion

	#region Style

	/// <summary>
	/// Gets or sets border style.
	/// </summary>
	/// <value>The border style.</value>
	#region Attributes

	[RefreshProperties(RefreshProperties.All)]
	#endregion
	public AreaBorderStyle Style
	{
		get { return _Style; }
		set
		{
			if(value != _Style)
			{
				_Style = value;
                OnValueChanged(EventArgs.Empty);
			}
		}
	}

	#endregion

	#region Color

	/// <summary>
	/// Gets or sets border color.
	/// </summary>
	/// <value>The border color.</value>
	#region Attributes

	[RefreshProperties(RefreshProperties.All)]
	#endregion
	public Color Color
	{
		get { return _Color; }
		set
		{
			// Color equality compares the name and state as well as the ARGB value. A named colour
			// and an equal ARGB colour therefore count as different and do raise the event.
			if(value != _Color)
			{
				_Color = value;
				OnValueChanged(EventArgs.Empty);
			}
		}
	}

	#endregion

	#region HasValues

    /// <summary>
    /// Gets whether the border has values set.
    /// </summary>
    /// <value>
    /// <para><see langword="true"/> if the border has values set; otherwise <see langword="false"/>.</para>
    /// </value>
    /// <remarks>
    /// <para>An empty border should have it's <b>HasValues</b> property set to <see langword="false"/>.</para>
    /// </remarks>
	#region Attributes

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	#endregion
	public bool HasValues => Width > 0 && Style != AreaBorderStyle.None && Color != Color.Empty;

    #endregion

	#endregion

	#region Events

    #region ValueChanged

    public event EventHandler ValueChanged;

	/// <summary>
	/// Raises the <see cref="ValueChanged"/> event.
	/// </summary>
	/// <param name="e">A <see cref="System.EventArgs"/> containing the event data.</param>
	protected virtual void OnValueChanged(EventArgs e)
	{
        // The delegate is copied to a local first, so a handler removed on another thread between
        // the check and the call cannot cause a null invocation.
        var del = ValueChanged;
        del?.Invoke(this, e);
    }

	#endregion

	#endregion

	#region Public members

	#region GetDashStyle

	/// <summary>
	/// Gets dash style.
	/// </summary>
	/// <returns>Border dash style.</returns>
	public DashStyle GetDashStyle()
	{
		// Styles with no matching dash, including None, fall back to Solid. None never reaches a
		// pen, though, because HasValues excludes it.
		switch(Style)
		{
			case AreaBorderStyle.Dash: return DashStyle.Dash;
			case AreaBorderStyle.DashDot: return DashStyle.DashDot;
			case AreaBorderStyle.DashDotDot: return DashStyle.DashDotDot;
			case AreaBorderStyle.Dot: return DashStyle.Dot;
			case AreaBorderStyle.Solid: return DashStyle.Solid;
			default: return DashStyle.Solid;
		}
	}

	#endregion

    public Pen CreatePen(Color color)
    {
        // The pen uses the given colour but always takes this border's Width and dash style. The
        // caller owns the returned pen and must dispose it.
        Pen result = new Pen(color, Width);
        result.DashStyle = GetDashStyle();
        return result;
    }

	#endregion

	#region Implementation of ICloneable

	object ICloneable.Clone()
	{
		return Clone();
	}

    public Border Clone()
    {
        // The copy starts with no ValueChanged subscribers. Only the three values are copied.
        return new Border(Width, Style, Color);
    }

    public Pen CreatePen()
    {
        return CreatePen(Color);
    }

    #endregion

	#region Static members

	#region GetSide

	/// <summary>
	/// Check whether specific side is enabled.
	/// </summary>
	/// <param name="sides">Current enabled sides.</param>
	/// <param name="side">Side to check.</param>
	/// <returns><see langword="true"/> when specific side is enabled.</returns>
	public static bool GetSide(RectangleSides sides, RectangleSides side)
	{
		// This returns true only when every flag in the side argument is set in sides. A combined
		// argument such as All requires all of its bits.
		return (sides & side) == side;
	}

	#endregion

	#region AdjustBounds

	/// <summary>
	/// Adjusts bounding rectangle.
	/// </summary>
	/// <param name="bounds">Rectangle to adjust.</param>
	/// <param name="width">Border width.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <returns>Adjusted rectangle.</returns>
	public static Rectangle AdjustBounds(Rectangle bounds, int width, BorderPosition position, RectangleSides sides)
	{
		// The same width is applied to all four sides.
		return AdjustBounds(bounds, width, width, width, width, position, sides);
	}

	/// <summary>
	/// Adjusts bounding rectangle.
	/// </summary>
	/// <param name="bounds">Rectangle to adjust.</param>
	/// <param name="leftWidth">Left side width.</param>
	/// <param name="rightWidth">Right side width.</param>
	/// <param name="topWidth">Top side width.</param>
	/// <param name="bottomWidth">Bottom side width.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <returns>Adjusted rectangle.</returns>
	public static Rectangle AdjustBounds(Rectangle bounds,
		int leftWidth, int rightWidth, int topWidth, int bottomWidth,
		BorderPosition position, RectangleSides sides)
	{
		// AdjustBounds moves the edges by half the border width because GDI+ centres a pen stroke
		// on the geometry. Inside shifts the rectangle in so the whole stroke stays within the
		// original bounds, and Outside shifts it out.
		Rectangle result = new Rectangle(bounds.Location, bounds.Size);

		// A side is adjusted only when its flag is set and its width is positive. A zero or
		// negative width leaves that edge where it is.
		bool sideLeft = (sides & RectangleSides.Left) == RectangleSides.Left && leftWidth > 0;
		bool sideRight = (sides & RectangleSides.Right) == RectangleSides.Right && rightWidth > 0;
		bool sideTop = (sides & RectangleSides.Top) == RectangleSides.Top && topWidth > 0;
		bool sideBottom = (sides & RectangleSides.Bottom) == RectangleSides.Bottom && bottomWidth > 0;

		int delta = 0;

		if(position == BorderPosition.Inside)
		{
			// Widths of 1 or less are skipped. Integer division would give 1 / 2 = 0, so nothing
			// would change anyway.
			if(sideLeft && leftWidth > 1)
			{
				// For the left edge, X moves by half the width and Width changes by the same
				// amount, so the right edge stays put. For example, with X = 10, Width = 100 and
				// leftWidth = 5, delta is 2, giving X = 12 and Width = 98.
				delta = leftWidth / 2;
				result.X += delta;
				result.Width -= delta;
			}
			if(sideRight && rightWidth > 1)
			{
				// For the right edge only Width changes, because X belongs to the left edge. With
				// rightWidth = 5, Width shrinks by 2.
				result.Width -= rightWidth / 2;
			}
			if(sideTop && topWidth > 1)
			{
				// This mirrors the left edge on the vertical axis: Y and Height move together so
				// the bottom edge stays fixed.
				delta = topWidth / 2;
				result.Y += delta;
				result.Height -= delta;
			}
			if(sideBottom && bottomWidth > 1)
			{
				result.Height -= bottomWidth / 2;
			}
		}
		else if(position == BorderPosition.Outside)
		{
			if(sideLeft && leftWidth > 1)
			{
				delta = leftWidth / 2;
				result.X -= delta;
				result.Width += delta;
			}
			if(sideRight && rightWidth > 1)
			{
				result.Width += rightWidth / 2;
			}
			if(sideTop && topWidth > 1)
			{
				delta = topWidth / 2;
				result.Y -= delta;
				result.Height += delta;
			}
			if(sideBottom && bottomWidth > 1)
			{
				result.Height += bottomWidth / 2;
			}
		}

		return result;
	}

	/// <summary>
	/// Adjusts bounding rectangle.
	/// </summary>
	/// <param name="bounds">Rectangle to adjust.</param>
	/// <param name="width">Border width.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <returns>Adjusted rectangle.</returns>
	public static RectangleF AdjustBounds(RectangleF bounds, float width, BorderPosition position, RectangleSides sides)
	{
		return AdjustBounds(bounds, width, width, width, width, position, sides);
	}

	/// <summary>
	/// Adjusts bounding rectangle.
	/// </summary>
	/// <param name="bounds">Rectangle to adjust.</param>
	/// <param name="leftWidth">Left side width.</param>
	/// <param name="rightWidth">Right side width.</param>
	/// <param name="topWidth">Top side width.</param>
	/// <param name="bottomWidth">Bottom side width.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <returns>Adjusted rectangle.</returns>
	public static RectangleF AdjustBounds(RectangleF bounds,
		float leftWidth, float rightWidth, float topWidth, float bottomWidth,
		BorderPosition position, RectangleSides sides)
	{
		// This float overload keeps fractions. A width of 5 shifts an edge by 2.5 here, where the
		// integer overload shifts it by 2.
		RectangleF result = new RectangleF(bounds.Location, bounds.Size);

		bool sideLeft = (sides & RectangleSides.Left) == RectangleSides.Left && leftWidth > 0;
		bool sideRight = (sides & RectangleSides.Right) == RectangleSides.Right && rightWidth > 0;
		bool sideTop = (sides & RectangleSides.Top) == RectangleSides.Top && topWidth > 0;
		bool sideBottom = (sides & RectangleSides.Bottom) == RectangleSides.Bottom && bottomWidth > 0;

		float delta = 0;

		if(position == BorderPosition.Inside)
		{
			// The same greater-than-1 threshold is kept here as in the integer version. A float
			// width in (0, 1] leaves the bounds unchanged, even though half of it would be
			// non-zero.
			if(sideLeft && leftWidth > 1)
			{
				delta = leftWidth / 2;
				result.X += delta;
				result.Width -= delta;
			}
			if(sideRight && rightWidth > 1)
			{
				result.Width -= rightWidth / 2;
			}
			if(sideTop && topWidth > 1)
			{
				delta = topWidth / 2;
				result.Y += delta;
				result.Height -= delta;
			}
			if(sideBottom && bottomWidth > 1)
			{
				result.Height -= bottomWidth / 2;
			}
		}
		else if(position == BorderPosition.Outside)
		{
			if(sideLeft && leftWidth > 1)
			{
				delta = leftWidth / 2;
				result.X -= delta;
				result.Width += delta;
			}
			if(sideRight && rightWidth > 1)
			{
				result.Width += rightWidth / 2;
			}
			if(sideTop && topWidth > 1)
			{
				delta = topWidth / 2;
				result.Y -= delta;
				result.Height += delta;
			}
			if(sideBottom && bottomWidth > 1)
			{
				result.Height += bottomWidth / 2;
			}
		}

		return result;
	}

	#endregion

	#endregion

	#region DrawLine

	/// <summary>
	/// Draws a line using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="line">Line to draw.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void DrawLine(Graphics graphics, Line line)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				graphics.DrawLine(pen, line.X1, line.Y1, line.X2, line.Y2);
			}
		}
	}

	/// <summary>
	/// Draws a line using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="line">Line to draw.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
	public void DrawLine(Graphics graphics, Line line, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				// The shadow is drawn with the same pen before the line itself, so the line paints
				// over it. The null test is always true here, because null was already rejected
				// above.
				if(shadow != null) shadow.DrawLine(graphics, line, pen);
				graphics.DrawLine(pen, line.X1, line.Y1, line.X2, line.Y2);
			}
		}
	}

	/// <summary>
	/// Draws a line using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="line">Line to draw.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void DrawLine(Graphics graphics, LineF line)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				graphics.DrawLine(pen, line.X1, line.Y1, line.X2, line.Y2);
			}
		}
	}

	/// <summary>
	/// Draws a line using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="line">Line to draw.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
	public void DrawLine(Graphics graphics, LineF line, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawLine(graphics, line, pen);
				graphics.DrawLine(pen, line.X1, line.Y1, line.X2, line.Y2);
			}
		}
	}
	
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
	public void DrawLines(Graphics graphics, Line[] lines)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(lines == null) throw new ArgumentNullException("lines");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < lines.Length; i++)
				{
					// Line elements are taken from Start and End. An empty array draws nothing.
					graphics.DrawLine(pen, lines[i].Start, lines[i].End);
				}
			}
		}
	}

    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawLines(Graphics graphics, Line[] lines, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(lines == null) throw new ArgumentNullException("lines");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawLines(graphics, lines, pen);
				for(int i = 0; i < lines.Length; i++)
				{
					graphics.DrawLine(pen, lines[i].Start, lines[i].End);
				}
			}
		}
	}

    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawLines(Graphics graphics, LineF[] lines)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(lines == null) throw new ArgumentNullException("lines");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < lines.Length; i++)
				{
					graphics.DrawLine(pen, lines[i].Start, lines[i].End);
				}
			}
		}
	}

    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawLines(Graphics graphics, LineF[] lines, Shadow shadow)
    {
        // Unlike its sibling overloads, this one checks graphics and shadow only after HasValues.
        // With an empty border a null graphics or shadow passes without an exception.
        if(lines == null) throw new ArgumentNullException("lines");

        if(HasValues)
		{
			if(graphics == null) throw new ArgumentNullException("graphics");
			if(shadow == null) throw new ArgumentNullException("shadow");

			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawLines(graphics, lines, pen);
				for(int i = 0; i < lines.Length; i++)
				{
					graphics.DrawLine(pen, lines[i].Start, lines[i].End);
				}
			}
		}
	}

	#endregion

	#region DrawEllipse

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangle for the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void DrawEllipse(Graphics graphics, Rectangle bounds, BorderPosition position)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				// The width is truncated to int, so 2.9 is treated as 2 when adjusting integer
				// bounds. The ellipse itself is still stroked with the full float pen width.
				graphics.DrawEllipse(pen, AdjustBounds(bounds, (int)Width, position, RectangleSides.All));
			}
		}
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangle for the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
	public void DrawEllipse(Graphics graphics, Rectangle bounds, BorderPosition position, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				// The shadow receives the unadjusted bounds and the position, so any inset it
				// applies is its own.
				if(shadow != null) shadow.DrawEllipse(graphics, bounds, position, pen);
				graphics.DrawEllipse(pen, AdjustBounds(bounds, (int)Width, position, RectangleSides.All));
			}
		}
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="xCoordinate">The X-axis coordinate of the center of the ellipse.</param>
	/// <param name="yCoordinate">The Y-axis coordinate of the center of the ellipse.</param>
	/// <param name="horizontalRadius">Horizontal distance from the center of the ellipse to its edge.</param>
	/// <param name="verticalRadius">Vertical distance from the center of the ellipse to its edge.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipse(Graphics graphics,
		int xCoordinate, int yCoordinate, int horizontalRadius, int verticalRadius,
		BorderPosition position)
	{
		// The checked context makes a center minus radius, or a radius times 2, that leaves the
		// int range throw OverflowException rather than wrap. For example, a radius of
		// 1,200,000,000 doubled overflows.
		DrawEllipse(graphics,
			checked(new Rectangle(xCoordinate - horizontalRadius, yCoordinate - verticalRadius, horizontalRadius * 2, verticalRadius * 2)),
			position);
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="xCoordinate">The X-axis coordinate of the center of the ellipse.</param>
	/// <param name="yCoordinate">The Y-axis coordinate of the center of the ellipse.</param>
	/// <param name="horizontalRadius">Horizontal distance from the center of the ellipse to its edge.</param>
	/// <param name="verticalRadius">Vertical distance from the center of the ellipse to its edge.</param>
	/// <param name="position">Border position.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipse(Graphics graphics,
		int xCoordinate, int yCoordinate, int horizontalRadius, int verticalRadius,
		BorderPosition position, Shadow shadow)
	{
		DrawEllipse(graphics,
			checked(new Rectangle(xCoordinate - horizontalRadius, yCoordinate - verticalRadius, horizontalRadius * 2, verticalRadius * 2)),
			position, shadow);
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangle for the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void DrawEllipse(Graphics graphics, RectangleF bounds, BorderPosition position)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				graphics.DrawEllipse(pen, AdjustBounds(bounds, Width, position, RectangleSides.All));
			}
		}
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangle for the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
	public void DrawEllipse(Graphics graphics, RectangleF bounds, BorderPosition position, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawEllipse(graphics, bounds, position, pen);
				graphics.DrawEllipse(pen, AdjustBounds(bounds, Width, position, RectangleSides.All));
			}
		}
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="xCoordinate">The X-axis coordinate of the center of the ellipse.</param>
	/// <param name="yCoordinate">The Y-axis coordinate of the center of the ellipse.</param>
	/// <param name="horizontalRadius">Horizontal distance from the center of the ellipse to its edge.</param>
	/// <param name="verticalRadius">Vertical distance from the center of the ellipse to its edge.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipse(Graphics graphics,
		float xCoordinate, float yCoordinate, float horizontalRadius, float verticalRadius,
		BorderPosition position)
	{
		// Float arithmetic has no overflow check. Very large values become infinity instead of
		// throwing.
		DrawEllipse(graphics,
			new RectangleF(xCoordinate - horizontalRadius, yCoordinate - verticalRadius, horizontalRadius * 2, verticalRadius * 2),
			position);
	}

	/// <summary>
	/// Draws an ellipse using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="xCoordinate">The X-axis coordinate of the center of the ellipse.</param>
	/// <param name="yCoordinate">The Y-axis coordinate of the center of the ellipse.</param>
	/// <param name="horizontalRadius">Horizontal distance from the center of the ellipse to its edge.</param>
	/// <param name="verticalRadius">Vertical distance from the center of the ellipse to its edge.</param>
	/// <param name="position">Border position.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipse(Graphics graphics,
		float xCoordinate, float yCoordinate, float horizontalRadius, float verticalRadius,
		BorderPosition position, Shadow shadow)
	{
		DrawEllipse(graphics,
			new RectangleF(xCoordinate - horizontalRadius, yCoordinate - verticalRadius, horizontalRadius * 2, verticalRadius * 2),
			position, shadow);
	}

	/// <summary>
	/// Draws a sequence of ellipses using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangles for the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipses(Graphics graphics, Rectangle[] bounds, BorderPosition position)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(bounds == null) throw new ArgumentNullException("bounds");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < bounds.Length; i++)
				{
					graphics.DrawEllipse(pen, AdjustBounds(bounds[i], (int)Width, position, RectangleSides.All));
				}
			}
		}
	}

	/// <summary>
	/// Draws a sequence of ellipses using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangles for the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipses(Graphics graphics, Rectangle[] bounds, BorderPosition position, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(bounds == null) throw new ArgumentNullException("bounds");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawEllipses(graphics, bounds, position, pen);
				for(int i = 0; i < bounds.Length; i++)
				{
					graphics.DrawEllipse(pen, AdjustBounds(bounds[i], (int)Width, position, RectangleSides.All));
				}
			}
		}
	}

	/// <summary>
	/// Draws a sequence of ellipses using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangles for the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipses(Graphics graphics, RectangleF[] bounds, BorderPosition position)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(bounds == null) throw new ArgumentNullException("bounds");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < bounds.Length; i++)
				{
					graphics.DrawEllipse(pen, AdjustBounds(bounds[i], Width, position, RectangleSides.All));
				}
			}
		}
	}

	/// <summary>
	/// Draws a sequence of ellipses using the border.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangles for the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void DrawEllipses(Graphics graphics, RectangleF[] bounds, BorderPosition position, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(bounds == null) throw new ArgumentNullException("bounds");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawEllipses(graphics, bounds, position, pen);
				for(int i = 0; i < bounds.Length; i++)
				{
					graphics.DrawEllipse(pen, AdjustBounds(bounds[i], Width, position, RectangleSides.All));
				}
			}
		}
	}

	#endregion

	#region FillEllipse

	/// <summary>
	/// Fills the interior of an ellipse described by a bounding rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle that defines the boundaries of the ellipse.</param>
	/// <param name="fill">Color to use when filling the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipse(Graphics graphics, Rectangle bounds, Color fill, BorderPosition position)
	{
		// The temporary brush is disposed after the call. A null graphics still throws inside the
		// brush overload, after the brush is created.
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillEllipse(graphics, bounds, brush, position);
		}
	}

	/// <summary>
	/// Fills the interior of an ellipse described by a bounding rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle that defines the boundaries of the ellipse.</param>
	/// <param name="brush"><see cref="Brush"/> object to use when filling the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipse(Graphics graphics, Rectangle bounds, Brush brush, BorderPosition position)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		// With an empty border nothing is filled either. The fill is tied to HasValues, unlike
		// FillRectangle.
		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				// The fill and the outline share the adjusted rectangle, so the stroke's inner
				// half covers the edge of the fill. Filling first keeps the outline on top.
				Rectangle adjusted = AdjustBounds(bounds, (int)Width, position, RectangleSides.All);
				graphics.FillEllipse(brush, adjusted);
				graphics.DrawEllipse(pen, adjusted);
			}
		}
	}

	/// <summary>
	/// Fills the interior of an ellipse described by a bounding rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle that defines the boundaries of the ellipse.</param>
	/// <param name="fill">Color to use when filling the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipse(Graphics graphics, RectangleF bounds, Color fill, BorderPosition position)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillEllipse(graphics, bounds, brush, position);
		}
	}

	/// <summary>
	/// Fills the interior of an ellipse described by a bounding rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle that defines the boundaries of the ellipse.</param>
	/// <param name="brush"><see cref="Brush"/> object to use when filling the ellipse.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipse(Graphics graphics, RectangleF bounds, Brush brush, BorderPosition position)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				RectangleF adjusted = AdjustBounds(bounds, Width, position, RectangleSides.All);
				graphics.FillEllipse(brush, adjusted);
				graphics.DrawEllipse(pen, adjusted);
			}
		}
	}

	/// <summary>
	/// Fills the interiors of a sequence of ellipses described by bounding rectangles.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangles that defines the boundaries of the ellipses.</param>
	/// <param name="fill">Color to use when filling the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipses(Graphics graphics, Rectangle[] bounds, Color fill, BorderPosition position)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillEllipses(graphics, bounds, brush, position);
		}
	}

	/// <summary>
	/// Fills the interiors of a sequence of ellipses described by bounding rectangles.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangles that defines the boundaries of the ellipses.</param>
	/// <param name="brush"><see cref="Brush"/> object to use when filling the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipses(Graphics graphics, Rectangle[] bounds, Brush brush, BorderPosition position)
	{
		if(bounds == null) throw new ArgumentNullException("bounds");
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < bounds.Length; i++)
				{
					Rectangle adjusted = AdjustBounds(bounds[i], (int)Width, position, RectangleSides.All);
					graphics.FillEllipse(brush, adjusted);
					graphics.DrawEllipse(pen, adjusted);
				}
			}
		}
	}

	/// <summary>
	/// Fills the interiors of a sequence of ellipses described by bounding rectangles.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangles that defines the boundaries of the ellipses.</param>
	/// <param name="fill">Color to use when filling the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
	[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipses(Graphics graphics, RectangleF[] bounds, Color fill, BorderPosition position)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillEllipses(graphics, bounds, brush, position);
		}
	}

	/// <summary>
	/// Fills the interiors of a sequence of ellipses described by bounding rectangles.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangles that defines the boundaries of the ellipses.</param>
	/// <param name="brush"><see cref="Brush"/> object to use when filling the ellipses.</param>
	/// <param name="position">Border position.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="bounds"/> is <see langword="null"/>.    </exception>
    [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
    public void FillEllipses(Graphics graphics, RectangleF[] bounds, Brush brush, BorderPosition position)
	{
		if(bounds == null) throw new ArgumentNullException("bounds");
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < bounds.Length; i++)
				{
					RectangleF adjusted = AdjustBounds(bounds[i], Width, position, RectangleSides.All);
					graphics.FillEllipse(brush, adjusted);
					graphics.DrawEllipse(pen, adjusted);
				}
			}
		}
	}

	#endregion

	#region DrawRectangle

	/// <summary>
	/// Draws the border outline of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
    public void DrawRectangle(Graphics graphics, Rectangle bounds, BorderPosition position, RectangleSides sides)
	{
		// There is no null check on graphics here. The exception comes from DrawRectangleInternal,
		// and only when HasValues is true.
		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				DrawRectangleInternal(graphics, bounds, pen, position, sides);
			}
		}
	}

	/// <summary>
	/// Draws the border outline of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    public void DrawRectangle(Graphics graphics, Rectangle bounds, BorderPosition position, RectangleSides sides, Shadow shadow)
	{
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawRectangle(graphics, bounds, pen, position, sides);
				DrawRectangleInternal(graphics, bounds, pen, position, sides);
			}
		}
	}

	/// <summary>
	/// Draws the border outline of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
    public void DrawRectangle(Graphics graphics, RectangleF bounds, BorderPosition position, RectangleSides sides)
	{
		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				DrawRectangleInternal(graphics, bounds, pen, position, sides);
			}
		}
	}

	/// <summary>
	/// Draws the border outline of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
	public void DrawRectangle(Graphics graphics, RectangleF bounds, BorderPosition position, RectangleSides sides, Shadow shadow)
	{
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawRectangle(graphics, bounds, pen, position, sides);
				DrawRectangleInternal(graphics, bounds, pen, position, sides);
			}
		}
	}

	#endregion

	#region FillRectangle

	/// <summary>
	/// Fills the interior of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to fill.</param>
	/// <param name="fill">Color to use when filling the rectangle.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
    public void FillRectangle(Graphics graphics, Rectangle bounds, Color fill, BorderPosition position, RectangleSides sides)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillRectangle(graphics, bounds, brush, position, sides);
		}
	}

	/// <summary>
	/// Fills the interior of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to fill.</param>
	/// <param name="fill"><see cref="Brush"/> object to use when filling the rectangle.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void FillRectangle(Graphics graphics, Rectangle bounds, Brush fill, BorderPosition position, RectangleSides sides)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		// The fill uses the unadjusted bounds and happens even when the border is empty. A null
		// brush skips the fill, and the outline is then drawn on its own.
		if(fill != null) graphics.FillRectangle(fill, bounds.X, bounds.Y, bounds.Width, bounds.Height);
		DrawRectangle(graphics, bounds, position, sides);
	}

	/// <summary>
	/// Fills the interior of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to fill.</param>
	/// <param name="fill">Color to use when filling the rectangle.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void FillRectangle(Graphics graphics, RectangleF bounds, Color fill, BorderPosition position, RectangleSides sides)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillRectangle(graphics, bounds, brush, position, sides);
		}
	}

	/// <summary>
	/// Fills the interior of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">The rectangle to fill.</param>
	/// <param name="fill"><see cref="Brush"/> object to use when filling the rectangle.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void FillRectangle(Graphics graphics, RectangleF bounds, Brush fill, BorderPosition position, RectangleSides sides)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		// As in the integer overload, the fill covers the original bounds regardless of position,
		// and only the outline is adjusted.
		if(fill != null) graphics.FillRectangle(fill, bounds.X, bounds.Y, bounds.Width, bounds.Height);
		DrawRectangle(graphics, bounds, position, sides);
	}

	#endregion

	#region DrawRectangles

	/// <summary>
	/// Draws the border outline of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
    public void DrawRectangles(Graphics graphics, Rectangle[] rectangles, BorderPosition position, RectangleSides sides)
	{
		if(rectangles == null) throw new ArgumentNullException("rectangles");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < rectangles.Length; i++)
				{
					DrawRectangleInternal(graphics, rectangles[i], pen, position, sides);
				}
			}
		}
	}

	/// <summary>
	/// Draws the border outline of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="rectangles"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    public void DrawRectangles(Graphics graphics, Rectangle[] rectangles, BorderPosition position, RectangleSides sides, Shadow shadow)
	{
		if(rectangles == null) throw new ArgumentNullException("rectangles");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawRectangles(graphics, rectangles, pen, position, sides);
				for(int i = 0; i < rectangles.Length; i++)
				{
					DrawRectangleInternal(graphics, rectangles[i], pen, position, sides);
				}
			}
		}
	}

	/// <summary>
	/// Draws the border outline of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
    public void DrawRectangles(Graphics graphics, RectangleF[] rectangles, BorderPosition position, RectangleSides sides)
	{
		if(rectangles == null) throw new ArgumentNullException("rectangles");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				for(int i = 0; i < rectangles.Length; i++)
				{
					DrawRectangleInternal(graphics, rectangles[i], pen, position, sides);
				}
			}
		}
	}

	/// <summary>
	/// Draws the border outline of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to draw.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="rectangles"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
    public void DrawRectangles(Graphics graphics, RectangleF[] rectangles, BorderPosition position, RectangleSides sides, Shadow shadow)
	{
		if(rectangles == null) throw new ArgumentNullException("rectangles");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawRectangles(graphics, rectangles, pen, position, sides);
				for(int i = 0; i < rectangles.Length; i++)
				{
					DrawRectangleInternal(graphics, rectangles[i], pen, position, sides);
				}
			}
		}
	}

	#endregion

	#region FillRectangles

	/// <summary>
	/// Fills the interior of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to fill.</param>
	/// <param name="fill">Color to use when filling the rectangles.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="rectangles"/> is <see langword="null"/>.    </exception>
	public void FillRectangles(Graphics graphics, Rectangle[] rectangles, Color fill, BorderPosition position, RectangleSides sides)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillRectangles(graphics, rectangles, brush, position, sides);
		}
	}

	/// <summary>
	/// Fills the interior of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to fill.</param>
	/// <param name="fill"><see cref="Brush"/> object to use when filling the rectangles.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="rectangles"/> is <see langword="null"/>.    </exception>
	public void FillRectangles(Graphics graphics, Rectangle[] rectangles, Brush fill, BorderPosition position, RectangleSides sides)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(rectangles == null) throw new ArgumentNullException("rectangles");

		// All fills happen before any outline, so an outline is never covered by the fill of a
		// later rectangle in the array.
		if(fill != null)
		{
			for(int i = 0; i < rectangles.Length; i++)
			{
				graphics.FillRectangle(fill, rectangles[i]);
			}
		}
		DrawRectangles(graphics, rectangles, position, sides);
	}

	/// <summary>
	/// Fills the interior of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to fill.</param>
	/// <param name="fill">Color to use when filling the rectangles.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="rectangles"/> is <see langword="null"/>.    </exception>
	public void FillRectangles(Graphics graphics, RectangleF[] rectangles, Color fill, BorderPosition position, RectangleSides sides)
	{
		// These checks run before the brush is created, so invalid arguments do not allocate a
		// brush.
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(rectangles == null) throw new ArgumentNullException("rectangles");

		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillRectangles(graphics, rectangles, brush, position, sides);
		}
	}

	/// <summary>
	/// Fills the interior of a sequence of rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="rectangles">The sequence of rectangles to fill.</param>
	/// <param name="fill"><see cref="Brush"/> object to use when filling the rectangles.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="rectangles"/> is <see langword="null"/>.    </exception>
	public void FillRectangles(Graphics graphics, RectangleF[] rectangles, Brush fill, BorderPosition position, RectangleSides sides)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(rectangles == null) throw new ArgumentNullException("rectangles");

		if(fill != null)
		{
			for(int i = 0; i < rectangles.Length; i++)
			{
				graphics.FillRectangle(fill, rectangles[i]);
			}
		}
		DrawRectangles(graphics, rectangles, position, sides);
	}

	#endregion

	#region DrawRectangleInternal

	/// <summary>
	/// Draws the border outline of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangle.</param>
	/// <param name="pen"><see cref="System.Drawing.Pen"/> object.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	protected void DrawRectangleInternal(Graphics graphics, Rectangle bounds, Pen pen, BorderPosition position, RectangleSides sides)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		// The adjustment uses the same sides that will be drawn, so a hidden side keeps its edge
		// where it is.
		bounds = AdjustBounds(bounds, (int)Width, position, sides);

		// The equality test means only the exact All combination takes a single DrawRectangle
		// call. Any subset is drawn as separate lines, so the corners are not joined.
		if(sides == RectangleSides.All)
		{
			graphics.DrawRectangle(pen, bounds);
		}
		else
		{
			Line sideLeft = new Line(bounds.X, bounds.Y, bounds.X, bounds.Y + bounds.Height);
			// The right side runs bottom to top. This only affects where a dash pattern starts.
			Line sideRight = new Line(bounds.X + bounds.Width, bounds.Y + bounds.Height, bounds.X + bounds.Width, bounds.Y);
			Line sideTop = new Line(bounds.X, bounds.Y, bounds.X + bounds.Width, bounds.Y);
			Line sideBottom = new Line(bounds.X, bounds.Y + bounds.Height, bounds.X + bounds.Width, bounds.Y + bounds.Height);

			if(GetSide(sides, RectangleSides.Left)) graphics.DrawLine(pen, sideLeft.X1, sideLeft.Y1, sideLeft.X2, sideLeft.Y2);
			if(GetSide(sides, RectangleSides.Right)) graphics.DrawLine(pen, sideRight.X1, sideRight.Y1, sideRight.X2, sideRight.Y2);
			if(GetSide(sides, RectangleSides.Top)) graphics.DrawLine(pen, sideTop.X1, sideTop.Y1, sideTop.X2, sideTop.Y2);
			if(GetSide(sides, RectangleSides.Bottom)) graphics.DrawLine(pen, sideBottom.X1, sideBottom.Y1, sideBottom.X2, sideBottom.Y2);
		}
	}

	/// <summary>
	/// Draws the border outline of a rectangle.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="bounds">Bounding rectangle.</param>
	/// <param name="pen"><see cref="System.Drawing.Pen"/> object.</param>
	/// <param name="position">Border position.</param>
	/// <param name="sides">Border sides.</param>
	protected void DrawRectangleInternal(Graphics graphics, RectangleF bounds, Pen pen, BorderPosition position, RectangleSides sides)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		// Unlike the integer overload, the width is not truncated here.
		bounds = AdjustBounds(bounds, Width, position, sides);

		if(sides == RectangleSides.All)
		{
			graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
		}
		else
		{
			LineF sideLeft = new LineF(bounds.X, bounds.Y, bounds.X, bounds.Y + bounds.Height);
			LineF sideRight = new LineF(bounds.X + bounds.Width, bounds.Y + bounds.Height, bounds.X + bounds.Width, bounds.Y);
			LineF sideTop = new LineF(bounds.X, bounds.Y, bounds.X + bounds.Width, bounds.Y);
			LineF sideBottom = new LineF(bounds.X, bounds.Y + bounds.Height, bounds.X + bounds.Width, bounds.Y + bounds.Height);

			if(GetSide(sides, RectangleSides.Left)) graphics.DrawLine(pen, sideLeft.X1, sideLeft.Y1, sideLeft.X2, sideLeft.Y2);
			if(GetSide(sides, RectangleSides.Right)) graphics.DrawLine(pen, sideRight.X1, sideRight.Y1, sideRight.X2, sideRight.Y2);
			if(GetSide(sides, RectangleSides.Top)) graphics.DrawLine(pen, sideTop.X1, sideTop.Y1, sideTop.X2, sideTop.Y2);
			if(GetSide(sides, RectangleSides.Bottom)) graphics.DrawLine(pen, sideBottom.X1, sideBottom.Y1, sideBottom.X2, sideBottom.Y2);
		}
	}

	#endregion

	#region DrawPath

	/// <summary>
	/// Draws a <see cref="GraphicsPath"/> object.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="path"><see cref="GraphicsPath"/> object to draw.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void DrawPath(Graphics graphics, GraphicsPath path)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				graphics.DrawPath(pen, path);
			}
		}
	}

	/// <summary>
	/// Draws a <see cref="GraphicsPath"/> object.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="path"><see cref="GraphicsPath"/> object to draw.</param>
	/// <param name="shadow"><see cref="Shadow"/> to draw with the border.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	/// <exception cref="System.ArgumentNullException"><paramref name="shadow"/> is <see langword="null"/>.    </exception>
	public void DrawPath(Graphics graphics, GraphicsPath path, Shadow shadow)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");
		if(shadow == null) throw new ArgumentNullException("shadow");

		if(HasValues)
		{
			using(Pen pen = CreatePen())
			{
				if(shadow != null) shadow.DrawPath(graphics, path, pen);
				graphics.DrawPath(pen, path);
			}
		}
	}

	#endregion

	#region FillPath

	/// <summary>
	/// Fills the interior of a <see cref="GraphicsPath"/> object.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="path"><see cref="GraphicsPath"/> object to fill.</param>
	/// <param name="fill">Color to use when filling the path.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void FillPath(Graphics graphics, GraphicsPath path, Color fill)
	{
		using(SolidBrush brush = new SolidBrush(fill))
		{
			FillPath(graphics, path, brush);
		}
	}

	/// <summary>
	/// Fills the interior of a <see cref="GraphicsPath"/> object.
	/// </summary>
	/// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
	/// <param name="path"><see cref="GraphicsPath"/> object to fill.</param>
	/// <param name="fill"><see cref="Brush"/> object to use when filling the path.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="graphics"/> is <see langword="null"/>.    </exception>
	public void FillPath(Graphics graphics, GraphicsPath path, Brush fill)
	{
		if(graphics == null) throw new ArgumentNullException("graphics");

		if(HasValues)
		{
			// The path is filled only when the border has values, and the outline is drawn over
			// the fill afterwards. A null fill brush is not checked here.
			graphics.FillPath(fill, path);

			using(Pen pen = CreatePen())
			{
				graphics.DrawPath(pen, path);
			}
		}
	}

	#endregion

	#region DrawControlBorder

    /// <summary>
    /// Draws a standard border for a control.
    /// </summary>
    /// <param name="graphics"><see cref="System.Drawing.Graphics"/> object.</param>
    /// <param name="controlClientRectangle">Client rectangle of the control.</param>
    /// <remarks>By default, all sides of the border are drawn using the <see cref="Border"/> value.</remarks>
	public void DrawControlBorder(Graphics graphics, Rectangle controlClientRectangle)
	{
		// Width and Height are reduced by 1 because GDI+ DrawRectangle covers Width + 1 by Height
		// + 1 pixels. Without this, the right and bottom lines would fall outside the client area.
		// For example, a 100 by 50 client is drawn as 99 by 49.
		DrawRectangle(graphics,
			new Rectangle(controlClientRectangle.X, controlClientRectangle.Y, controlClientRectangle.Width - 1, controlClientRectangle.Height - 1),
			BorderPosition.Inside, RectangleSides.All);
	}

	#endregion

	#region Overriden methods

    public override bool Equals(object obj)
	{
		if(obj == null) return false;
		if(ReferenceEquals(this, obj)) return true;
		// The exact type must match, so an instance of a subclass never equals a Border.
		if(obj.GetType() == typeof(Border))
		{
            var value = (Border)obj;
			// Width is compared exactly as a float, so 1.0f and 0.99999f differ, and a NaN width
			// never equals itself.
			return Width == value.Width
                && Style == value.Style
                && Color == value.Color;
		}
		return false;
	}

	public override int GetHashCode()
	{
        // XOR of the three hashes stays consistent with Equals, because equal values produce equal
        // hashes.
        return Width.GetHashCode()
            ^ Style.GetHashCode()
            ^ Color.GetHashCode();
	}

	public override string ToString()
	{
		return ToString(CultureInfo.CurrentCulture);
	}

	public string ToString(IFormatProvider provider)
	{
		// Every empty border renders as the None style name, whatever its stored values are. The
		// width is formatted with the given provider, for example "1,5" under a comma-decimal
		// culture.
		return HasValues
            ? string.Format(provider, "{0}; {1}; {2}", Width, Color, Style)
            : AreaBorderStyle.None.ToString();
	}

	#endregion

	#region Operators

	public static bool operator ==(Border left, Border right)
	{
		// A null left operand is handled here because calling Equals on it would throw. Two nulls
		// compare equal.
		if(ReferenceEquals(left, null))
		{
			return ReferenceEquals(right, null);
		}
		return left.Equals(right);
	}

	public static bool operator !=(Border left, Border right)
	{
		// This is defined through == so the two operators can never disagree.
		return !(left == right);
	}

	#endregion
}

#endregion

}
