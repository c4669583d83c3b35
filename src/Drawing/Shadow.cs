using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// An object containing a color and a lightsource
	/// </summary>
	[TypeConverter(typeof(BelveZa.CombatGrid.Drawing.ShadowConverter))]
	[Serializable()]
	internal class Shadow : ICloneable
	{
		/// <summary>
		/// A default instance with zero offset and an empty colour is empty and draws nothing.
		/// </summary>
		private float _Offset = 0f;
		private System.Drawing.Color _Color = System.Drawing.Color.Empty;
		private BelveZa.CombatGrid.Drawing.LightPosition _Light;

		/// <summary>
		/// Initializes a new instance of the Shadow class.
		/// </summary>
		public Shadow()
		{
		}

		/// <summary>
		/// Initializes a new instance of the Shadow class with the specified color and light.
		/// </summary>
		/// <param name="color">The color of the shadow.</param>
		/// <param name="light">The lightsource for the shadow.</param>
		public Shadow(System.Drawing.Color color, BelveZa.CombatGrid.Drawing.LightPosition light) : this(color, light, 1F)
		{

		}

		/// <summary>
		/// Initializes a new instance of the Shadow class with the specified color, light and offset.
		/// </summary>
		/// <param name="color">The color of the shadow.</param>
		/// <param name="light">The lightsource for the shadow.</param>
		/// <param name="offset">The offset of the shadow.</param>
		public Shadow(System.Drawing.Color color, BelveZa.CombatGrid.Drawing.LightPosition light, float offset)
		{
			// The fields are assigned directly, so constructing a shadow never raises
			// ValueChanged.
			this._Color = color;
			this._Offset = offset;
			this._Light = light;
		}

		/// <summary>
		/// Gets whether this instance has empty values.
		/// </summary>
		/// <value>True if this instance has empty values, otherwise it returns false.</value>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				// An instance counts as empty only when both the colour is Color.Empty and the
				// offset is exactly 0. The light position is ignored.
				return (this._Color == System.Drawing.Color.Empty && this._Offset == 0);
			}
		}

		/// <summary>
		/// Gets whether this instance has values.
		/// </summary>
		/// <value>True if this instance has values, otherwise it returns false.</value>
		[Browsable(false)]
		public bool HasValues
		{
			get
			{
				// Drawing happens only when this is true: the colour is neither Empty nor
				// Transparent, and the offset is above zero. A negative or zero offset draws
				// nothing.
				return (this.Color != System.Drawing.Color.Empty && this.Color != System.Drawing.Color.Transparent && this._Offset > 0);
			}
		}

		/// <summary>
		/// Gets or sets the color of the shadow.
		/// </summary>
		/// <value>A <see cref="System.Drawing.Color" /> representing the shadow color. The default is <see cref="System.Drawing.Color.Empty" />.</value>
		[RefreshProperties(RefreshProperties.All)]
		public System.Drawing.Color Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				// ValueChanged fires only when the value actually changes. Setting the same colour
				// again raises nothing.
				if (value != this._Color)
				{
					this._Color = value;
					this.OnValueChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Gets the lighter color of the shadow.
		/// </summary>
		/// <value>A <see cref="System.Drawing.Color" /> representing the shadow lighter color.</value>
		[Browsable(false)]
		public System.Drawing.Color LighterColor
		{
			get
			{
				System.Drawing.Color c = this.Color;
				// Alpha is halved with integer division, so 255 becomes 127 and 1 becomes 0. RGB
				// stays the same.
				return System.Drawing.Color.FromArgb(c.A / 2, c.R, c.G, c.B);
			}
		}

		/// <summary>
		/// Gets or sets the offset of the shadow.
		/// </summary>
		/// <value>A <see cref="System.Single" /> value representing the shadow offset. The default is 0.</value>
		[RefreshProperties(RefreshProperties.All)]
		public float Offset
		{
			get
			{
				return this._Offset;
			}
			set
			{
				// Float comparison is exact, so only a value that differs in any bit raises
				// ValueChanged.
				if (value != this._Offset)
				{
					this._Offset = value;
					this.OnValueChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Gets or sets light position for the border.
		/// </summary>
		/// <value>One of the BelveZa.CombatGrid.Drawing.LightPosition values.</value>
		[RefreshProperties(RefreshProperties.All)]
		public BelveZa.CombatGrid.Drawing.LightPosition Light
		{
			get
			{
				return this._Light;
			}
			set
			{
				if (value != this._Light)
				{
					this._Light = value;
					this.OnValueChanged(EventArgs.Empty);
				}
			}
		}

		#region Events
		/// <summary>
		/// Occurs when the value of a shadow property has been changed.
		/// </summary>
		public event System.EventHandler ValueChanged;

		/// <summary>
		/// Raises the ValueChanged event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs">EventArgs</see> containing data related to this event. The default is <see cref="System.EventArgs.Empty">EventArgs.Empty</see></param>
		protected virtual void OnValueChanged(EventArgs e)
		{
			if (this.ValueChanged != null)
			{
				// This is not thread-safe. The handler could be removed between the null check and
				// the call.
				this.ValueChanged(this, e);
			}
		}
		#endregion

		#region " Common "
		/// <summary>
		/// Determines whether the specified object is a shadow and whether it is same shadow as this instance.
		/// </summary>
		/// <param name="obj">The object to compare with this shadow instance.</param>
		/// <returns>True if obj is a shadow and it is the same shadow as this instance, otherwise it returns false</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			// An exact type match is required, so a subclass instance never equals a Shadow even
			// with equal values.
			if (obj.GetType() == typeof(BelveZa.CombatGrid.Drawing.Shadow))
			{
				BelveZa.CombatGrid.Drawing.Shadow other = (BelveZa.CombatGrid.Drawing.Shadow)obj;
				// Colour equality also compares name and known-colour state, so Color.Red does not
				// equal FromArgb with the same ARGB.
				return (this._Color == other._Color && this._Light == other._Light && this._Offset == other._Offset);
			}
			return false;
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Uses the same three fields as Equals, so equal shadows always get equal hash codes.
			// The fields can be changed, so a shadow used as a dictionary key must not be
			// modified.
			return this._Color.GetHashCode() ^ this._Light.GetHashCode() ^ this._Offset.GetHashCode();
		}

		/// <summary>
		/// Returns a string representation of this instance using the current culture.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
			return this.ToString(CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns a string representation of this instance using the specified System.IFormatProvider.
		/// </summary>
		/// <param name="provider">An System.IFormatProvider that supplies culture-specific formatting information.</param>
		/// <returns>A string representation of this instance.</returns>
		public string ToString(System.IFormatProvider provider)
		{
			if (this.HasValues)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append(this.Color.ToString());
				sb.Append("; ");
				sb.Append(this.Light.ToString());
				sb.Append("; ");
				// Only the offset follows the provider. Colour and light use their own ToString.
				sb.Append(this.Offset.ToString(provider));
				return sb.ToString();
			}
			// When nothing would be drawn, the text is the name of AreaBorderStyle.None, not the
			// property values.
			return BelveZa.CombatGrid.Drawing.AreaBorderStyle.None.ToString();
		}
		#endregion

		#region Operators
		/// <summary>
		/// Compares the two Shadow instances.
		/// </summary>
		/// <param name="left">A Shadow structure to compare with the <strong>right</strong> parameter.</param>
		/// <param name="right">A Shadow structure to compare with the <strong>left</strong> parameter.</param>
		/// <returns>True if the two Shadow instances are equal, otherwise it returns false.</returns>
		public static bool operator == (BelveZa.CombatGrid.Drawing.Shadow left, BelveZa.CombatGrid.Drawing.Shadow right)
		{
			if (object.ReferenceEquals(left, null))
			{
				// Two null references are equal. A null and a non-null are not.
				return object.ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}

		/// <summary>
		/// Compares the two Shadow instances.
		/// </summary>
		/// <param name="left">A Shadow structure to compare with the <strong>right</strong> parameter.</param>
		/// <param name="right">A Shadow structure to compare with the <strong>left</strong> parameter.</param>
		/// <returns>True if the two Shadow instances are different, otherwise it returns false.</returns>
		public static bool operator != (BelveZa.CombatGrid.Drawing.Shadow left, BelveZa.CombatGrid.Drawing.Shadow right)
		{
			return !(left == right);
		}
		#endregion
		#region "Static Draw Methods"
		/// <summary>
		/// Drawing Shadow OffsetForDraw
		/// </summary>
		public static void OffsetForDraw(ref BelveZa.CombatGrid.Drawing.Line line, out BelveZa.CombatGrid.Drawing.Line line1, int offset, BelveZa.CombatGrid.Drawing.LightPosition light)
		{
			// The shadow moves away from the light. For example, with Top, y grows by offset. Any
			// value not listed, including TopLeft or an undefined value, falls to the default,
			// which shifts down and right.
			switch (light)
			{
				case BelveZa.CombatGrid.Drawing.LightPosition.Top:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1, line.Y1 + offset, line.X2, line.Y2 + offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.TopRight:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1 - offset, line.Y1 + offset, line.X2 - offset, line.Y2 + offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Right:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1 - offset, line.Y1, line.X2 - offset, line.Y2);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomRight:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1 - offset, line.Y1 - offset, line.X2 - offset, line.Y2 - offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Bottom:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1, line.Y1 - offset, line.X2, line.Y2 - offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomLeft:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1 + offset, line.Y1 - offset, line.X2 + offset, line.Y2 - offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Left:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1 + offset, line.Y1, line.X2 + offset, line.Y2);
					break;
				default:
					line1 = new BelveZa.CombatGrid.Drawing.Line(line.X1 + offset, line.Y1 + offset, line.X2 + offset, line.Y2 + offset);
					break;
			}
		}

		/// <summary>
		/// Drawing Shadow OffsetForDraw
		/// </summary>
		public static void OffsetForDraw(ref BelveZa.CombatGrid.Drawing.LineF line, out BelveZa.CombatGrid.Drawing.LineF line1, float offset, BelveZa.CombatGrid.Drawing.LightPosition light)
		{
			switch (light)
			{
				case BelveZa.CombatGrid.Drawing.LightPosition.Top:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1, line.Y1 + offset, line.X2, line.Y2 + offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.TopRight:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1 - offset, line.Y1 + offset, line.X2 - offset, line.Y2 + offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Right:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1 - offset, line.Y1, line.X2 - offset, line.Y2);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomRight:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1 - offset, line.Y1 - offset, line.X2 - offset, line.Y2 - offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Bottom:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1, line.Y1 - offset, line.X2, line.Y2 - offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomLeft:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1 + offset, line.Y1 - offset, line.X2 + offset, line.Y2 - offset);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Left:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1 + offset, line.Y1, line.X2 + offset, line.Y2);
					break;
				default:
					line1 = new BelveZa.CombatGrid.Drawing.LineF(line.X1 + offset, line.Y1 + offset, line.X2 + offset, line.Y2 + offset);
					break;
			}
		}

		/// <summary>
		/// Drawing Shadow OffsetForDraw
		/// </summary>
		public static void OffsetForDraw(ref System.Drawing.Rectangle r, out System.Drawing.Rectangle r1, int offset, BelveZa.CombatGrid.Drawing.LightPosition light)
		{
			switch (light)
			{
				case BelveZa.CombatGrid.Drawing.LightPosition.Top:
					r1 = new System.Drawing.Rectangle(r.X, r.Y + offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.TopRight:
					r1 = new System.Drawing.Rectangle(r.X - offset, r.Y + offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Right:
					r1 = new System.Drawing.Rectangle(r.X - offset, r.Y, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomRight:
					r1 = new System.Drawing.Rectangle(r.X - offset, r.Y - offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Bottom:
					r1 = new System.Drawing.Rectangle(r.X, r.Y - offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomLeft:
					r1 = new System.Drawing.Rectangle(r.X + offset, r.Y - offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Left:
					r1 = new System.Drawing.Rectangle(r.X + offset, r.Y, r.Width, r.Height);
					break;
				default:
					r1 = new System.Drawing.Rectangle(r.X + offset, r.Y + offset, r.Width, r.Height);
					break;
			}
		}

		/// <summary>
		/// Drawing Shadow OffsetForDraw
		/// </summary>
		public static void OffsetForDraw(ref System.Drawing.RectangleF r, out System.Drawing.RectangleF r1, float offset, BelveZa.CombatGrid.Drawing.LightPosition light)
		{
			switch (light)
			{
				case BelveZa.CombatGrid.Drawing.LightPosition.Top:
					r1 = new System.Drawing.RectangleF(r.X, r.Y + offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.TopRight:
					r1 = new System.Drawing.RectangleF(r.X - offset, r.Y + offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Right:
					r1 = new System.Drawing.RectangleF(r.X - offset, r.Y, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomRight:
					r1 = new System.Drawing.RectangleF(r.X - offset, r.Y - offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Bottom:
					r1 = new System.Drawing.RectangleF(r.X, r.Y - offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.BottomLeft:
					r1 = new System.Drawing.RectangleF(r.X + offset, r.Y - offset, r.Width, r.Height);
					break;
				case BelveZa.CombatGrid.Drawing.LightPosition.Left:
					r1 = new System.Drawing.RectangleF(r.X + offset, r.Y, r.Width, r.Height);
					break;
				default:
					r1 = new System.Drawing.RectangleF(r.X + offset, r.Y + offset, r.Width, r.Height);
					break;
			}
		}

		/// <summary>
		/// Drawing Shadow OffsetForDraw
		/// </summary>
		public static System.Drawing.Drawing2D.GraphicsPath OffsetForDraw(System.Drawing.Drawing2D.GraphicsPath p, float offset, BelveZa.CombatGrid.Drawing.LightPosition light)
		{
			// A new path is returned, and the caller owns and must dispose it. The source path is
			// copied and left unchanged. Winding is used no matter what fill mode the source path
			// had.
			System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding);
			// Passing true connects the first added figure to the current figure. The new path
			// starts empty, so this has no visible effect here.
			g.AddPath(p, true);
			using (Matrix m = new Matrix())
			{
				switch (light)
				{
					case BelveZa.CombatGrid.Drawing.LightPosition.Top:
						m.Translate(0, offset);
						break;
					case BelveZa.CombatGrid.Drawing.LightPosition.TopRight:
						m.Translate(-offset, offset);
						break;
					case BelveZa.CombatGrid.Drawing.LightPosition.Right:
						m.Translate(-offset, 0);
						break;
					case BelveZa.CombatGrid.Drawing.LightPosition.BottomRight:
						m.Translate(-offset, -offset);
						break;
					case BelveZa.CombatGrid.Drawing.LightPosition.Bottom:
						m.Translate(0, -offset);
						break;
					case BelveZa.CombatGrid.Drawing.LightPosition.BottomLeft:
						m.Translate(offset, -offset);
						break;
					case BelveZa.CombatGrid.Drawing.LightPosition.Left:
						m.Translate(offset, 0);
						break;
					default:
						m.Translate(offset, offset);
						break;
				}
				// The translation is applied to the copy's points, so the matrix can be disposed
				// right after.
				g.Transform(m);
			}
			return g;
		}
		#region DrawLine
		/// <summary>
		/// Draws this the specified <strong>line</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="line">A line object.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the line.</param>
		public void DrawLine(System.Drawing.Graphics graphics, BelveZa.CombatGrid.Drawing.Line line, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				BelveZa.CombatGrid.Drawing.Line shadowOffset, lineOffset;
				// The shadow copy sits one unit further from the light than the darker copy. It is
				// drawn first in the lighter colour, so the darker line overlaps it, giving a
				// two-tone edge. The float Offset is truncated toward zero, so 2.7 becomes 2 and
				// 3.
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref line, out shadowOffset, (int)this.Offset + 1, this.Light);
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref line, out lineOffset, (int)this.Offset, this.Light);
				// Cloning keeps the caller's pen width and style but lets the colour change
				// without touching the pen passed in. Both clones are disposed at the end of the
				// block.
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					graphics.DrawLine(lp, shadowOffset.X1, shadowOffset.Y1, shadowOffset.X2, shadowOffset.Y2);
					graphics.DrawLine(dp, lineOffset.X1, lineOffset.Y1, lineOffset.X2, lineOffset.Y2);
				}
			}
		}

		/// <summary>
		/// Draws this the specified <strong>line</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="line">A lineF object.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the line.</param>
		public void DrawLine(System.Drawing.Graphics graphics, BelveZa.CombatGrid.Drawing.LineF line, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				BelveZa.CombatGrid.Drawing.LineF shadowOffset, lineOffset;
				// The float overload keeps the fractional offset. For example, Offset 2.5 puts the
				// lighter copy at 3.5 and the darker one at 2.5.
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref line, out shadowOffset, this.Offset + 1, this.Light);
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref line, out lineOffset, this.Offset, this.Light);
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					graphics.DrawLine(lp, shadowOffset.X1, shadowOffset.Y1, shadowOffset.X2, shadowOffset.Y2);
					graphics.DrawLine(dp, lineOffset.X1, lineOffset.Y1, lineOffset.X2, lineOffset.Y2);
				}
			}
		}

		/// <summary>
		/// Draws these specified <strong>lines</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="lines">An array of lines object.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the lines.</param>
		public void DrawLines(System.Drawing.Graphics graphics, BelveZa.CombatGrid.Drawing.Line[] lines, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (lines == null)
			{
				throw new ArgumentNullException(nameof(lines));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					BelveZa.CombatGrid.Drawing.Line shadowOffset, lineOffset;
					for (int i = 0; i < lines.Length; i++)
					{
						// The lines array is passed by ref only for the call signature.
						// OffsetForDraw reads it and writes only the out value, so the caller's
						// lines are left unchanged.
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref lines[i], out shadowOffset, (int)this.Offset + 1, this.Light);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref lines[i], out lineOffset, (int)this.Offset, this.Light);
						graphics.DrawLine(lp, shadowOffset.Start, shadowOffset.End);
						graphics.DrawLine(dp, lineOffset.Start, lineOffset.End);
					}
				}
			}
		}

		/// <summary>
		/// Draws these specified <strong>lines</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="lines">An array of lineF object.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the lines.</param>
		public void DrawLines(System.Drawing.Graphics graphics, BelveZa.CombatGrid.Drawing.LineF[] lines, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (lines == null)
			{
				throw new ArgumentNullException(nameof(lines));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					BelveZa.CombatGrid.Drawing.LineF shadowOffset, lineOffset;
					for (int i = 0; i < lines.Length; i++)
					{
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref lines[i], out shadowOffset, this.Offset + 1, this.Light);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref lines[i], out lineOffset, this.Offset, this.Light);
						graphics.DrawLine(lp, shadowOffset.Start, shadowOffset.End);
						graphics.DrawLine(dp, lineOffset.Start, lineOffset.End);
					}
				}
			}
		}
		#endregion
		#region DrawRectangle
		/// <summary>
		/// Draws a shadow around the specified <strong>rectangle</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangle">A <see cref="System.Drawing.Rectangle" /> object that represents the area to draw a shadow around.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="sides">One of the <see cref="BelveZa.CombatGrid.Drawing.RectangleSides" /> values.</param>
		public void DrawRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle rectangle, System.Drawing.Pen pen, BelveZa.CombatGrid.Drawing.BorderPosition position, BelveZa.CombatGrid.Drawing.RectangleSides sides)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					// The pen width is truncated to int before the bounds are adjusted, so a 1.5
					// pen adjusts as 1.
					System.Drawing.Rectangle border = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(rectangle, (int)pen.Width, position, sides);
					System.Drawing.Rectangle shadowOffset, borderOffset;
					BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out shadowOffset, (int)this.Offset + 1, this.Light);
					BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out borderOffset, (int)this.Offset, this.Light);
					// With every side selected, a whole rectangle is drawn. Otherwise each chosen
					// side is drawn as its own line pair.
					if (sides == BelveZa.CombatGrid.Drawing.RectangleSides.All)
					{
						graphics.DrawRectangle(lp, shadowOffset.X, shadowOffset.Y, shadowOffset.Width, shadowOffset.Height);
						graphics.DrawRectangle(dp, borderOffset.X, borderOffset.Y, borderOffset.Width, borderOffset.Height);
					}
					else
					{
						BelveZa.CombatGrid.Drawing.Line sLeft = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X, shadowOffset.Y, shadowOffset.X, shadowOffset.Y + shadowOffset.Height);
						BelveZa.CombatGrid.Drawing.Line bLeft = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X, borderOffset.Y, borderOffset.X, borderOffset.Y + borderOffset.Height);
						// The right edge runs from bottom to top, the reverse of the left edge,
						// which only matters for pens with caps or dash patterns.
						BelveZa.CombatGrid.Drawing.Line sRight = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
						BelveZa.CombatGrid.Drawing.Line bRight = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y);
						BelveZa.CombatGrid.Drawing.Line sTop = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X, shadowOffset.Y, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
						BelveZa.CombatGrid.Drawing.Line bTop = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X, borderOffset.Y, borderOffset.X + borderOffset.Width, borderOffset.Y);
						BelveZa.CombatGrid.Drawing.Line sBottom = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height);
						BelveZa.CombatGrid.Drawing.Line bBottom = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height);
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Left))
						{
							graphics.DrawLine(lp, sLeft.X1, sLeft.Y1, sLeft.X2, sLeft.Y2);
							graphics.DrawLine(dp, bLeft.X1, bLeft.Y1, bLeft.X2, bLeft.Y2);
						}
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Right))
						{
							graphics.DrawLine(lp, sRight.X1, sRight.Y1, sRight.X2, sRight.Y2);
							graphics.DrawLine(dp, bRight.X1, bRight.Y1, bRight.X2, bRight.Y2);
						}
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Top))
						{
							graphics.DrawLine(lp, sTop.X1, sTop.Y1, sTop.X2, sTop.Y2);
							graphics.DrawLine(dp, bTop.X1, bTop.Y1, bTop.X2, bTop.Y2);
						}
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Bottom))
						{
							graphics.DrawLine(lp, sBottom.X1, sBottom.Y1, sBottom.X2, sBottom.Y2);
							graphics.DrawLine(dp, bBottom.X1, bBottom.Y1, bBottom.X2, bBottom.Y2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws a shadow around the specified <strong>rectangle</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangle">A <see cref="System.Drawing.RectangleF" /> object that represents the area to draw a shadow around.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="sides">One of the <see cref="BelveZa.CombatGrid.Drawing.RectangleSides" /> values.</param>
		public void DrawRectangle(System.Drawing.Graphics graphics, System.Drawing.RectangleF rectangle, System.Drawing.Pen pen, BelveZa.CombatGrid.Drawing.BorderPosition position, BelveZa.CombatGrid.Drawing.RectangleSides sides)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					// The float overload adjusts by the full pen width without truncation.
					System.Drawing.RectangleF border = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(rectangle, pen.Width, position, sides);
					System.Drawing.RectangleF shadowOffset, borderOffset;
					BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out shadowOffset, this.Offset + 1, this.Light);
					BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out borderOffset, this.Offset, this.Light);
					if (sides == BelveZa.CombatGrid.Drawing.RectangleSides.All)
					{
						graphics.DrawRectangle(lp, shadowOffset.X, shadowOffset.Y, shadowOffset.Width, shadowOffset.Height);
						graphics.DrawRectangle(dp, borderOffset.X, borderOffset.Y, borderOffset.Width, borderOffset.Height);
					}
					else
					{
						BelveZa.CombatGrid.Drawing.LineF sLeft = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X, shadowOffset.Y, shadowOffset.X, shadowOffset.Y + shadowOffset.Height);
						BelveZa.CombatGrid.Drawing.LineF bLeft = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X, borderOffset.Y, borderOffset.X, borderOffset.Y + borderOffset.Height);
						BelveZa.CombatGrid.Drawing.LineF sRight = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
						BelveZa.CombatGrid.Drawing.LineF bRight = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y);
						BelveZa.CombatGrid.Drawing.LineF sTop = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X, shadowOffset.Y, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
						BelveZa.CombatGrid.Drawing.LineF bTop = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X, borderOffset.Y, borderOffset.X + borderOffset.Width, borderOffset.Y);
						BelveZa.CombatGrid.Drawing.LineF sBottom = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height);
						BelveZa.CombatGrid.Drawing.LineF bBottom = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height);
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Left))
						{
							graphics.DrawLine(lp, sLeft.X1, sLeft.Y1, sLeft.X2, sLeft.Y2);
							graphics.DrawLine(dp, bLeft.X1, bLeft.Y1, bLeft.X2, bLeft.Y2);
						}
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Right))
						{
							graphics.DrawLine(lp, sRight.X1, sRight.Y1, sRight.X2, sRight.Y2);
							graphics.DrawLine(dp, bRight.X1, bRight.Y1, bRight.X2, bRight.Y2);
						}
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Top))
						{
							graphics.DrawLine(lp, sTop.X1, sTop.Y1, sTop.X2, sTop.Y2);
							graphics.DrawLine(dp, bTop.X1, bTop.Y1, bTop.X2, bTop.Y2);
						}
						if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Bottom))
						{
							graphics.DrawLine(lp, sBottom.X1, sBottom.Y1, sBottom.X2, sBottom.Y2);
							graphics.DrawLine(dp, bBottom.X1, bBottom.Y1, bBottom.X2, bBottom.Y2);
						}
					}
				}
			}
		}
		#endregion
		#region FillRectangle
		/// <summary>
		/// Fills a shadow inside the specified <strong>rectangle</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangle">A <see cref="System.Drawing.Rectangle" /> object that represents the area to fill a shadow inside.</param>
		public void FillRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle rectangle)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (this.HasValues)
			{
				System.Drawing.Rectangle shadowOffset;
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref rectangle, out shadowOffset, (int)this.Offset, this.Light);
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding))
				{
					g.StartFigure();
					g.AddRectangle(shadowOffset);
					g.CloseFigure();
					using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
					{
						// The focus scales the solid centre colour so it fades to transparent over
						// a band about Offset wide on each side. For example, Offset 4 on a
						// 100-wide rectangle gives 1 - 8/100 = 0.92. A zero width divides by zero,
						// and an Offset more than half the width makes the focus negative.
						float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
						// Width / 2F forces float division. Without it, integer division would
						// drop the half pixel on odd sizes.
						brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2F, shadowOffset.Y + shadowOffset.Height / 2F);
						brush.CenterColor = this.Color;
						brush.FocusScales = new PointF(focus, focus);
						// A single surround colour is applied to every boundary point, so the edge
						// fades fully to transparent.
						brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
						graphics.FillRectangle(brush, shadowOffset);
					}
				}
			}
		}

		/// <summary>
		/// Fills a shadow inside the specified <strong>rectangle</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangle">A <see cref="System.Drawing.RectangleF" /> object that represents the area to fill a shadow inside.</param>
		public void FillRectangle(System.Drawing.Graphics graphics, System.Drawing.RectangleF rectangle)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (this.HasValues)
			{
				System.Drawing.RectangleF shadowOffset;
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref rectangle, out shadowOffset, this.Offset, this.Light);
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding))
				{
					g.StartFigure();
					g.AddRectangle(shadowOffset);
					g.CloseFigure();
					using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
					{
						// Same focus rule as the Rectangle overload, applied to a float width. For
						// example, Offset 2.5 on a 50-wide rectangle gives 1 - 5/50 = 0.9.
						float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
						brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2, shadowOffset.Y + shadowOffset.Height / 2);
						brush.CenterColor = this.Color;
						brush.FocusScales = new PointF(focus, focus);
						brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
						graphics.FillRectangle(brush, shadowOffset);
					}
				}
			}
		}
		#endregion
		#region DrawRectangles
		/// <summary>
		/// Draws a shadow around the specified <strong>rectangles</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangles">An array of <see cref="System.Drawing.Rectangle" /> objects that represents the areas to draw a shadow around.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="sides">One of the <see cref="BelveZa.CombatGrid.Drawing.RectangleSides" /> values.</param>
		public void DrawRectangles(System.Drawing.Graphics graphics, System.Drawing.Rectangle[] rectangles, System.Drawing.Pen pen, BelveZa.CombatGrid.Drawing.BorderPosition position, BelveZa.CombatGrid.Drawing.RectangleSides sides)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (rectangles == null)
			{
				throw new ArgumentNullException(nameof(rectangles));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					System.Drawing.Rectangle border, shadowOffset, borderOffset;
					for (int i = 0; i < rectangles.Length; i++)
					{
						// Adjusting and offsetting happen inside the loop because each rectangle
						// is handled separately. The pens are cloned only once for all of them.
						border = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(rectangles[i], (int)pen.Width, position, sides);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out shadowOffset, (int)this.Offset + 1, this.Light);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out borderOffset, (int)this.Offset, this.Light);
						if (sides == BelveZa.CombatGrid.Drawing.RectangleSides.All)
						{
							graphics.DrawRectangle(lp, shadowOffset.X, shadowOffset.Y, shadowOffset.Width, shadowOffset.Height);
							graphics.DrawRectangle(dp, borderOffset.X, borderOffset.Y, borderOffset.Width, borderOffset.Height);
						}
						else
						{
							BelveZa.CombatGrid.Drawing.Line sLeft = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X, shadowOffset.Y, shadowOffset.X, shadowOffset.Y + shadowOffset.Height);
							BelveZa.CombatGrid.Drawing.Line bLeft = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X, borderOffset.Y, borderOffset.X, borderOffset.Y + borderOffset.Height);
							BelveZa.CombatGrid.Drawing.Line sRight = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
							BelveZa.CombatGrid.Drawing.Line bRight = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y);
							BelveZa.CombatGrid.Drawing.Line sTop = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X, shadowOffset.Y, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
							BelveZa.CombatGrid.Drawing.Line bTop = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X, borderOffset.Y, borderOffset.X + borderOffset.Width, borderOffset.Y);
							BelveZa.CombatGrid.Drawing.Line sBottom = new BelveZa.CombatGrid.Drawing.Line(shadowOffset.X, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height);
							BelveZa.CombatGrid.Drawing.Line bBottom = new BelveZa.CombatGrid.Drawing.Line(borderOffset.X, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height);
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Left))
							{
								graphics.DrawLine(lp, sLeft.X1, sLeft.Y1, sLeft.X2, sLeft.Y2);
								graphics.DrawLine(dp, bLeft.X1, bLeft.Y1, bLeft.X2, bLeft.Y2);
							}
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Right))
							{
								graphics.DrawLine(lp, sRight.X1, sRight.Y1, sRight.X2, sRight.Y2);
								graphics.DrawLine(dp, bRight.X1, bRight.Y1, bRight.X2, bRight.Y2);
							}
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Top))
							{
								graphics.DrawLine(lp, sTop.X1, sTop.Y1, sTop.X2, sTop.Y2);
								graphics.DrawLine(dp, bTop.X1, bTop.Y1, bTop.X2, bTop.Y2);
							}
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Bottom))
							{
								graphics.DrawLine(lp, sBottom.X1, sBottom.Y1, sBottom.X2, sBottom.Y2);
								graphics.DrawLine(dp, bBottom.X1, bBottom.Y1, bBottom.X2, bBottom.Y2);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws a shadow around the specified <strong>rectangles</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangles">An array of <see cref="System.Drawing.RectangleF" /> objects that represents the areas to draw a shadow around.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="sides">One of the <see cref="BelveZa.CombatGrid.Drawing.RectangleSides" /> values.</param>
		public void DrawRectangles(System.Drawing.Graphics graphics, System.Drawing.RectangleF[] rectangles, System.Drawing.Pen pen, BelveZa.CombatGrid.Drawing.BorderPosition position, BelveZa.CombatGrid.Drawing.RectangleSides sides)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (rectangles == null)
			{
				throw new ArgumentNullException(nameof(rectangles));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					System.Drawing.RectangleF border, shadowOffset, borderOffset;
					for (int i = 0; i < rectangles.Length; i++)
					{
						border = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(rectangles[i], pen.Width, position, sides);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out shadowOffset, this.Offset + 1, this.Light);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref border, out borderOffset, this.Offset, this.Light);
						if (sides == BelveZa.CombatGrid.Drawing.RectangleSides.All)
						{
							graphics.DrawRectangle(lp, shadowOffset.X, shadowOffset.Y, shadowOffset.Width, shadowOffset.Height);
							graphics.DrawRectangle(dp, borderOffset.X, borderOffset.Y, borderOffset.Width, borderOffset.Height);
						}
						else
						{
							BelveZa.CombatGrid.Drawing.LineF sLeft = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X, shadowOffset.Y, shadowOffset.X, shadowOffset.Y + shadowOffset.Height);
							BelveZa.CombatGrid.Drawing.LineF bLeft = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X, borderOffset.Y, borderOffset.X, borderOffset.Y + borderOffset.Height);
							BelveZa.CombatGrid.Drawing.LineF sRight = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
							BelveZa.CombatGrid.Drawing.LineF bRight = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y);
							BelveZa.CombatGrid.Drawing.LineF sTop = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X, shadowOffset.Y, shadowOffset.X + shadowOffset.Width, shadowOffset.Y);
							BelveZa.CombatGrid.Drawing.LineF bTop = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X, borderOffset.Y, borderOffset.X + borderOffset.Width, borderOffset.Y);
							BelveZa.CombatGrid.Drawing.LineF sBottom = new BelveZa.CombatGrid.Drawing.LineF(shadowOffset.X, shadowOffset.Y + shadowOffset.Height, shadowOffset.X + shadowOffset.Width, shadowOffset.Y + shadowOffset.Height);
							BelveZa.CombatGrid.Drawing.LineF bBottom = new BelveZa.CombatGrid.Drawing.LineF(borderOffset.X, borderOffset.Y + borderOffset.Height, borderOffset.X + borderOffset.Width, borderOffset.Y + borderOffset.Height);
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Left))
							{
								graphics.DrawLine(lp, sLeft.X1, sLeft.Y1, sLeft.X2, sLeft.Y2);
								graphics.DrawLine(dp, bLeft.X1, bLeft.Y1, bLeft.X2, bLeft.Y2);
							}
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Right))
							{
								graphics.DrawLine(lp, sRight.X1, sRight.Y1, sRight.X2, sRight.Y2);
								graphics.DrawLine(dp, bRight.X1, bRight.Y1, bRight.X2, bRight.Y2);
							}
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Top))
							{
								graphics.DrawLine(lp, sTop.X1, sTop.Y1, sTop.X2, sTop.Y2);
								graphics.DrawLine(dp, bTop.X1, bTop.Y1, bTop.X2, bTop.Y2);
							}
							if (BelveZa.CombatGrid.Drawing.Border.GetSide(sides, BelveZa.CombatGrid.Drawing.RectangleSides.Bottom))
							{
								graphics.DrawLine(lp, sBottom.X1, sBottom.Y1, sBottom.X2, sBottom.Y2);
								graphics.DrawLine(dp, bBottom.X1, bBottom.Y1, bBottom.X2, bBottom.Y2);
							}
						}
					}
				}
			}
		}
		#endregion
		#region FillRectangles
		/// <summary>
		/// Fills a shadow inside the specified <strong>rectangles</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangles">An array of <see cref="System.Drawing.Rectangle" /> objects that represents the areas to fill a shadow inside.</param>
		public void FillRectangles(System.Drawing.Graphics graphics, System.Drawing.Rectangle[] rectangles)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (rectangles == null)
			{
				throw new ArgumentNullException(nameof(rectangles));
			}
			if (this.HasValues)
			{
				System.Drawing.Rectangle shadowOffset;
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath())
				{
					for (int i = 0; i < rectangles.Length; i++)
					{
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref rectangles[i], out shadowOffset, (int)this.Offset, this.Light);
						// The one path is reused across rectangles. Reset clears the previous
						// figure and also resets FillMode to Alternate, which is why the next line
						// sets Winding again.
						g.Reset();
						g.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
						g.StartFigure();
						g.AddRectangle(shadowOffset);
						g.CloseFigure();
						using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
						{
							// The focus is recomputed for each rectangle because it depends on
							// that rectangle's own width.
							float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
							brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2F, shadowOffset.Y + shadowOffset.Height / 2F);
							brush.CenterColor = this.Color;
							brush.FocusScales = new PointF(focus, focus);
							brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
							graphics.FillRectangle(brush, shadowOffset);
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills a shadow inside the specified <strong>rectangles</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="rectangles">An array of <see cref="System.Drawing.RectangleF" /> objects that represents the areas to fill a shadow inside.</param>
		public void FillRectangles(System.Drawing.Graphics graphics, System.Drawing.RectangleF[] rectangles)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (rectangles == null)
			{
				throw new ArgumentNullException(nameof(rectangles));
			}
			if (this.HasValues)
			{
				System.Drawing.RectangleF shadowOffset;
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath())
				{
					for (int i = 0; i < rectangles.Length; i++)
					{
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref rectangles[i], out shadowOffset, this.Offset, this.Light);
						// Reset is needed on every pass. Without it, each gradient brush would
						// span every rectangle added so far.
						g.Reset();
						g.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
						g.StartFigure();
						g.AddRectangle(shadowOffset);
						g.CloseFigure();
						using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
						{
							float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
							brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2, shadowOffset.Y + shadowOffset.Height / 2);
							brush.CenterColor = this.Color;
							brush.FocusScales = new PointF(focus, focus);
							brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
							graphics.FillRectangle(brush, shadowOffset);
						}
					}
				}
			}
		}
		#endregion
		#region DrawEllipse
		/// <summary>
		/// Draws a shadow around the specified <strong>Ellipse</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">A <see cref="System.Drawing.Rectangle" /> object that represents the area to draw a shadow around.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		public void DrawEllipse(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, BelveZa.CombatGrid.Drawing.BorderPosition position, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				// The border adjustment is applied before offsetting, so both the shadow and the
				// darker copy follow the adjusted outline rather than the raw bounds.
				bounds = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(bounds, (int)pen.Width, position, BelveZa.CombatGrid.Drawing.RectangleSides.All);
				System.Drawing.Rectangle shadowOffset, borderOffset;
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds, out shadowOffset, (int)this.Offset + 1, this.Light);
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds, out borderOffset, (int)this.Offset, this.Light);
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					graphics.DrawEllipse(lp, shadowOffset);
					graphics.DrawEllipse(dp, borderOffset);
				}
			}
		}

		/// <summary>
		/// Draws a shadow around the specified <strong>Ellipse</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">A <see cref="System.Drawing.RectangleF" /> object that represents the area to draw a shadow around.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		public void DrawEllipse(System.Drawing.Graphics graphics, System.Drawing.RectangleF bounds, BelveZa.CombatGrid.Drawing.BorderPosition position, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				bounds = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(bounds, pen.Width, position, BelveZa.CombatGrid.Drawing.RectangleSides.All);
				System.Drawing.RectangleF shadowOffset, borderOffset;
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds, out shadowOffset, this.Offset + 1, this.Light);
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds, out borderOffset, this.Offset, this.Light);
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					graphics.DrawEllipse(lp, shadowOffset);
					graphics.DrawEllipse(dp, borderOffset);
				}
			}
		}
		#endregion
		#region FillEllipse
		/// <summary>
		/// Fills a shadow inside the specified <strong>ellipse</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">A <see cref="System.Drawing.Rectangle" /> object that represents the area to fill a shadow inside.</param>
		public void FillEllipse(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (this.HasValues)
			{
				System.Drawing.Rectangle shadowOffset;
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds, out shadowOffset, (int)this.Offset, this.Light);
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding))
				{
					g.StartFigure();
					g.AddEllipse(shadowOffset);
					g.CloseFigure();
					using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
					{
						float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
						brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2F, shadowOffset.Y + shadowOffset.Height / 2F);
						brush.CenterColor = this.Color;
						brush.FocusScales = new PointF(focus, focus);
						brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
						graphics.FillEllipse(brush, shadowOffset);
					}
				}
			}
		}

		/// <summary>
		/// Fills a shadow inside the specified <strong>ellipse</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">A <see cref="System.Drawing.RectangleF" /> object that represents the area to fill a shadow inside.</param>
		public void FillEllipse(System.Drawing.Graphics graphics, System.Drawing.RectangleF bounds)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (this.HasValues)
			{
				System.Drawing.RectangleF shadowOffset;
				BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds, out shadowOffset, this.Offset, this.Light);
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding))
				{
					g.StartFigure();
					g.AddEllipse(shadowOffset);
					g.CloseFigure();
					using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
					{
						float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
						brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2, shadowOffset.Y + shadowOffset.Height / 2);
						brush.CenterColor = this.Color;
						brush.FocusScales = new PointF(focus, focus);
						brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
						graphics.FillEllipse(brush, shadowOffset);
					}
				}
			}
		}
		#endregion
		#region DrawEllipses
		/// <summary>
		/// Draws a shadow around the specified <strong>Ellipses</strong> using the graphics object, and pen object.
		/// Ellipses means Circles when width and height of Elipse are same
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">An array of <see cref="System.Drawing.Rectangle" /> objects that represents the areas to draw a shadow around.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		public void DrawEllipses(System.Drawing.Graphics graphics, System.Drawing.Rectangle[] bounds, BelveZa.CombatGrid.Drawing.BorderPosition position, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (bounds == null)
			{
				throw new ArgumentNullException(nameof(bounds));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				System.Drawing.Rectangle shadowOffset, borderOffset;
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					for (int i = 0; i < bounds.Length; i++)
					{
						// The adjusted bounds go to a local copy, so the caller's rectangles stay
						// as they were.
						System.Drawing.Rectangle adjusted = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(bounds[i], (int)pen.Width, position, BelveZa.CombatGrid.Drawing.RectangleSides.All);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref adjusted, out shadowOffset, (int)this.Offset + 1, this.Light);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref adjusted, out borderOffset, (int)this.Offset, this.Light);
						graphics.DrawEllipse(lp, shadowOffset);
						graphics.DrawEllipse(dp, borderOffset);
					}
				}
			}
		}

		/// <summary>
		/// Draws a shadow around the specified <strong>Ellipses</strong> using the graphics object, and pen object.
		/// Ellipses means Circles when width and height of Elipse are same
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">An array of <see cref="System.Drawing.RectangleF" /> objects that represents the areas to draw a shadow around.</param>
		/// <param name="position">One of the <see cref="BelveZa.CombatGrid.Drawing.BorderPosition" /> values.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the shadow.</param>
		public void DrawEllipses(System.Drawing.Graphics graphics, System.Drawing.RectangleF[] bounds, BelveZa.CombatGrid.Drawing.BorderPosition position, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (bounds == null)
			{
				throw new ArgumentNullException(nameof(bounds));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				System.Drawing.RectangleF shadowOffset, borderOffset;
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					for (int i = 0; i < bounds.Length; i++)
					{
						// The adjusted bounds go to a local copy, so the caller's rectangles stay
						// as they were.
						System.Drawing.RectangleF adjusted = BelveZa.CombatGrid.Drawing.Border.AdjustBounds(bounds[i], pen.Width, position, BelveZa.CombatGrid.Drawing.RectangleSides.All);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref adjusted, out shadowOffset, this.Offset + 1, this.Light);
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref adjusted, out borderOffset, this.Offset, this.Light);
						graphics.DrawEllipse(lp, shadowOffset);
						graphics.DrawEllipse(dp, borderOffset);
					}
				}
			}
		}
		#endregion
		#region FillEllipses
		/// <summary>
		/// Fills a shadow inside the specified <strong>ellipses</strong> using the graphics object.
		/// Ellipses means Circles when width and height of Elipse are same
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">An array rectangle object that represents the areas to fill a shadow inside.</param>
		public void FillEllipses(System.Drawing.Graphics graphics, System.Drawing.Rectangle[] bounds)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (bounds == null)
			{
				throw new ArgumentNullException(nameof(bounds));
			}
			if (this.HasValues)
			{
				System.Drawing.Rectangle shadowOffset;
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath())
				{
					for (int i = 0; i < bounds.Length; i++)
					{
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds[i], out shadowOffset, (int)this.Offset, this.Light);
						// The path is reset so each ellipse gets a brush built from its own
						// outline only. FillMode has to be set again after Reset.
						g.Reset();
						g.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
						g.StartFigure();
						g.AddEllipse(shadowOffset);
						g.CloseFigure();
						using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
						{
							float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
							brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2F, shadowOffset.Y + shadowOffset.Height / 2F);
							brush.CenterColor = this.Color;
							brush.FocusScales = new PointF(focus, focus);
							brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
							graphics.FillEllipse(brush, shadowOffset);
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills a shadow inside the specified <strong>ellipses</strong> using the graphics object.
		/// Ellipses means Circles when width and height of Elipse are same
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="bounds">An array RectangleF object that represents the areas to fill a shadow inside.</param>
		public void FillEllipses(System.Drawing.Graphics graphics, System.Drawing.RectangleF[] bounds)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (bounds == null)
			{
				throw new ArgumentNullException(nameof(bounds));
			}
			if (this.HasValues)
			{
				System.Drawing.RectangleF shadowOffset;
				using (System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath())
				{
					for (int i = 0; i < bounds.Length; i++)
					{
						BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(ref bounds[i], out shadowOffset, this.Offset, this.Light);
						g.Reset();
						g.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
						g.StartFigure();
						g.AddEllipse(shadowOffset);
						g.CloseFigure();
						using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(g))
						{
							float focus = 1.0F - this.Offset * 2 / shadowOffset.Width;
							brush.CenterPoint = new PointF(shadowOffset.X + shadowOffset.Width / 2, shadowOffset.Y + shadowOffset.Height / 2);
							brush.CenterColor = this.Color;
							brush.FocusScales = new PointF(focus, focus);
							brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
							graphics.FillEllipse(brush, shadowOffset);
						}
					}
				}
			}
		}
		#endregion
		#region DrawPath
		/// <summary>
		/// Draws this the specified <strong>path</strong> using the graphics object, and pen object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="path">A path object.</param>
		/// <param name="pen">A <see cref="System.Drawing.Pen" /> object that determines the color, width and style of the path.</param>
		public void DrawPath(System.Drawing.Graphics graphics, System.Drawing.Drawing2D.GraphicsPath path, System.Drawing.Pen pen)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			if (pen == null)
			{
				throw new ArgumentNullException(nameof(pen));
			}
			if (this.HasValues)
			{
				using (System.Drawing.Pen lp = (System.Drawing.Pen)pen.Clone(), dp = (System.Drawing.Pen)pen.Clone())
				{
					lp.Color = this.LighterColor;
					dp.Color = this.Color;
					// Both offset paths are new objects and are disposed here. The caller's path
					// stays untouched.
					using (System.Drawing.Drawing2D.GraphicsPath shadowOffset = BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(path, this.Offset + 1, this.Light), borderOffset = BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(path, this.Offset, this.Light))
					{
						graphics.DrawPath(lp, shadowOffset);
						graphics.DrawPath(dp, borderOffset);
					}
				}
			}
		}
		#endregion
		#region FillPath
		/// <summary>
		/// Fills a shadow inside the specified <strong>path</strong> using the graphics object.
		/// </summary>
		/// <param name="graphics">The graphics object on <see cref="System.Drawing.Graphics" /> to draw on.</param>
		/// <param name="path">A path object.</param>
		public void FillPath(System.Drawing.Graphics graphics, System.Drawing.Drawing2D.GraphicsPath path)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException(nameof(graphics));
			}
			// Like the other fill methods, nothing is filled unless HasValues; a path with no
			// points, which no gradient brush can be made from, is skipped as well.
			if (this.HasValues && path.PointCount > 0)
			{
				using (System.Drawing.Drawing2D.GraphicsPath shadowOffset = BelveZa.CombatGrid.Drawing.Shadow.OffsetForDraw(path, this.Offset, this.Light))
				{
					using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(shadowOffset))
					{
						// The focus and centre come from the bounds of the offset path. For a path 80
						// wide with Offset 4, focus is 1 - 8/80 = 0.9.
						RectangleF rect = shadowOffset.GetBounds();
						float focus = 1.0F - this.Offset * 2 / rect.Width;
						brush.CenterPoint = new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
						brush.CenterColor = this.Color;
						brush.FocusScales = new PointF(focus, focus);
						brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.Transparent };
						graphics.FillPath(brush, shadowOffset);
					}
				}
			}
		}
		#endregion
		#endregion
		#region " ICloneable Members "

		object ICloneable.Clone()
		{
			// Explicit ICloneable implementation that forwards to the strongly typed Clone.
			return this.Clone();
		}

		/// <summary>
		/// Creates a new shadow with the same property values as this shadow.
		/// </summary>
		/// <returns>A Shadow with the same values as this shadow.</returns>
		public BelveZa.CombatGrid.Drawing.Shadow Clone()
		{
			// A new instance is built through the constructor, so it has no ValueChanged
			// subscribers.
			return new BelveZa.CombatGrid.Drawing.Shadow(this.Color, this.Light, this.Offset);
		}
		#endregion
	}
}
