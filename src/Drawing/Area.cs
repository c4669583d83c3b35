/*
 * Declares drawing enumerations for element kinds, border dash styles, border placement and light
 * position, with zero values None, None, Inside and TopLeft.
 */
using System.Drawing;
using System.Drawing.Drawing2D;



namespace BelveZa.CombatGrid.Drawing
{
	enum DrawElementType
	{
		None,
		Line,
		Ellipse,
		Rectangle,
		Pencil,
		Paintbrush,
		Polygon,
		Eraser
	}

	enum AreaBorderStyle
	{
		None,
		Dash,
		DashDot,
		DashDotDot,
		Dot,
		Solid
	}

	enum BorderPosition
	{
		Inside,
		Centered,
		Outside
	}

	enum LightPosition
	{
		/// <summary>
		/// The eight directions run clockwise, starting at TopLeft.
		/// </summary>
		TopLeft,
		Top,
		TopRight,
		Right,
		BottomRight,
		Bottom,
		BottomLeft,
		Left
	}
}
