/*
 * Draws an ellipse inscribed in the bounds held by the rectangle element it derives from. It
 * reuses that class's sizing, anchoring and fill disposal, and replaces only the drawing step.
 */
using System;
using System.Drawing;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// Ellipse drawing item.
	/// </summary>
	[Serializable]
	internal sealed class EllipseDrawElement : RectangleDrawElement
	{
        public EllipseDrawElement(Border border, Brush fill, Shadow shadow, Point anchor, bool isSymmetric)
            : base(border, fill, shadow, anchor, new RectangleF(0f, 0f, 0f, 0f), isSymmetric)
        {
        }

		/// <summary>
		/// Unlike the base Draw, this does not square the height for symmetric shapes, so symmetry
		/// comes only from the constructor and from bounds set through AddValue. With a fill, the
		/// border is drawn over it without a shadow; the shadow goes to the border only for an
		/// unfilled outline.
		/// </summary>
		public override void Draw(Graphics graphics)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException("graphics");
			}

            if (this.Fill != null)
            {
                graphics.FillEllipse(this.Fill, this.Bounds);
                if (this.Border != null)
                {
                    this.Border.DrawEllipse(graphics, this.Bounds, BorderPosition.Inside);
                }
            }
            else
            {
                if (this.Border != null)
                {
                    this.Border.DrawEllipse(graphics, this.Bounds, BorderPosition.Inside, this.Shadow);
                }
            }
        }
	}
}
