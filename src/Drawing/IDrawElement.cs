/*
 * Declares a disposable drawing element with float bounds, a symmetry flag and an anchor point,
 * drawn onto a Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BelveZa.CombatGrid.Drawing
{
	interface IDrawElement : IDisposable
	{
		RectangleF Bounds { get; }
		bool IsSymmetric { get; set; }
		Point AnchorPoint { get; set; }

		void Draw( Graphics graphics );

		void AddValue( object value, Point mouseLocation );
		void Finish();
	}
}
