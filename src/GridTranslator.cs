/*
 * Converts between 1-based grid square coordinates and pixel coordinates using a fixed square
 * size, which defaults to the shared default size.
 */
using System;
using System.Drawing;

namespace BelveZa.CombatGrid
{
	internal class GridTranslator
	{
        private Size _GridSquareSize = Defaults.GridSquareSize;

        public GridTranslator()
        {
        }

        public GridTranslator(Size gridSquareSize)
        {
            this._GridSquareSize = gridSquareSize;
        }

        public Size GridSquareSize
        {
            get { return this._GridSquareSize; }
        }
		
        public Point TranslateToPixels(Point point)
        {
            return this.TranslateToPixels(point.X, point.Y);
        }

		/// <summary>
		/// Grid square (1,1) maps to pixel (0,0); with 20 by 20 squares, square (3,2) starts at
		/// (40,20). Overflow raises OverflowException.
		/// </summary>
		public Point TranslateToPixels(int x, int y)
		{
			return new Point(
                checked((x - 1) * GridSquareSize.Width),
                checked((y - 1) * GridSquareSize.Height));
		}
		
        /// <summary>
        /// Sizes are only scaled, with no 1-based shift and no overflow check.
        /// </summary>
        public Size TranslateToPixels(Size size)
        {
            return new Size(size.Width * GridSquareSize.Width, size.Height * GridSquareSize.Height);
        }
        
		public Rectangle TranslateToPixels(int x, int y, int width, int height)
		{
			return new Rectangle(this.TranslateToPixels(x, y), this.TranslateToPixels(new Size(width, height)));
		}
		
        public Point TranslateToGrid(Point point)
        {
            return this.TranslateToGrid(point.X, point.Y);
        }

         /// <summary>
         /// Floors the pixel value divided by the square size and adds one. With 20-pixel squares,
         /// pixel 39 falls in square 2 and pixel -5 falls in square 0.
         /// </summary>
         public Point TranslateToGrid(int x, int y)
        {
            return new Point(
                (int) Math.Floor((double) x / GridSquareSize.Width) + 1,
                (int) Math.Floor((double) y / GridSquareSize.Height) + 1);
        }
	}
}
