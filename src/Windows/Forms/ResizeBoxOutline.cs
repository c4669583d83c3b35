/*
 * Keeps eight resize-handle rectangles that are recomputed whenever the object size or the handle
 * size changes, so the read-only handle properties always match both. Draw paints a black outline
 * around the given bounds, then the cached handles. Handles are placed relative to a (0,0) origin,
 * not to the bounds passed to Draw.
 */
using System.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// The selection outline of a control and its eight resize handles, each ResizeBoxSize, at the
	/// corners and edge midpoints of ObjectSize.
	/// </summary>
	internal class ResizeBoxOutline
	{
		/// <summary>
		/// Default handle size, used until ResizeBoxSize is set.
		/// </summary>
		private Size _ResizeBoxSize = new Size(6, 6);
		private Size _ObjectSize;
		private RectangleF _UpperLeft;
		private RectangleF _UpperRight;
		private RectangleF _BottomLeft;
		private RectangleF _BottomRight;
		private RectangleF _UpperMiddle;
		private RectangleF _BottomMiddle;
		private RectangleF _MiddleLeft;
		private RectangleF _MiddleRight;

		public ResizeBoxOutline(Size objectSize)
		{
			_ObjectSize = objectSize;
			// Computing here makes the handle properties valid straight after construction.
			_CalculateBoxes();
		}

		public Size ResizeBoxSize
		{
			get { return _ResizeBoxSize; }
			set
			{
				_ResizeBoxSize = value;
				// Each setter recomputes the handles so the cached rectangles never go stale.
				_CalculateBoxes();
			}
		}

		public Size ObjectSize
		{
			get { return _ObjectSize; }
			set
			{
				_ObjectSize = value;
				_CalculateBoxes();
			}
		}

		public RectangleF UpperLeft { get { return _UpperLeft; } }
		public RectangleF UpperRight { get { return _UpperRight; } }
		public RectangleF BottomLeft { get { return _BottomLeft; } }
		public RectangleF BottomRight { get { return _BottomRight; } }
		public RectangleF UpperMiddle { get { return _UpperMiddle; } }
		public RectangleF BottomMiddle { get { return _BottomMiddle; } }
		public RectangleF MiddleLeft { get { return _MiddleLeft; } }
		public RectangleF MiddleRight { get { return _MiddleRight; } }

		/// <summary>
		/// Draws the outline around bounds and the eight handles.
		/// </summary>
		public void Draw(Graphics graphics, Rectangle bounds)
		{
			// Subtracting 1 keeps the one-pixel outline inside bounds, because DrawRectangle
			// covers width plus one pixels.
			graphics.DrawRectangle(Pens.Black, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			RectangleF[] boxes = new RectangleF[] { _UpperLeft, _UpperRight, _BottomLeft, _BottomRight,
				_UpperMiddle, _BottomMiddle, _MiddleLeft, _MiddleRight };
			foreach (RectangleF box in boxes)
			{
				// Filling white before outlining lets each handle cover the outline beneath it.
				graphics.FillRectangle(Brushes.White, box);
				graphics.DrawRectangle(Pens.Black, box.X, box.Y, box.Width - 1, box.Height - 1);
			}
		}

		private void _CalculateBoxes()
		{
			float width = _ResizeBoxSize.Width;
			float height = _ResizeBoxSize.Height;
			// For a 100x50 object with 6x6 handles: right = 94, bottom = 44, center = 47, middle =
			// 22, so the upper-middle handle spans x 47 to 53, centred on 50. If the object is
			// smaller than a handle, these values go negative.
			float right = _ObjectSize.Width - width;
			float bottom = _ObjectSize.Height - height;
			float center = right / 2;
			float middle = bottom / 2;

			_UpperLeft = new RectangleF(0, 0, width, height);
			_UpperRight = new RectangleF(right, 0, width, height);
			_BottomLeft = new RectangleF(0, bottom, width, height);
			_BottomRight = new RectangleF(right, bottom, width, height);
			_UpperMiddle = new RectangleF(center, 0, width, height);
			_BottomMiddle = new RectangleF(center, bottom, width, height);
			_MiddleLeft = new RectangleF(0, middle, width, height);
			_MiddleRight = new RectangleF(right, middle, width, height);
		}
	}
}
