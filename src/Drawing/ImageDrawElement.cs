/*
 * Wraps an image as a drawable element placed at a point and drawn at the image's own pixel size.
 * Location and AnchorPoint read and write the same stored point, and Bounds pairs that point with
 * the image size. The element is never symmetric, takes no added values, and disposes the image it
 * was given.
 */
using System;
using System.Drawing;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// Summary description for ImageDrawElement.
	/// </summary>
	[Serializable]
	internal sealed class ImageDrawElement : IDrawElement, IDisposable
	{
		#region Fields (2)

		private Image _Image;

		private Point _Location;
		#endregion Fields

		#region Constructors (2)

		/// <summary>
		/// Places the image at the origin (0,0).
		/// </summary>
		public ImageDrawElement(Image image) : this(image, new Point(0,0))
		{
		}

		public ImageDrawElement(Image image, Point location)
		{
			// Rejecting null here lets Bounds and Draw use the image without checks until Dispose.
			if (image == null)
			{
				throw new ArgumentNullException("image");
			}

			this._Image = image;
			this._Location = location;
		}

		#endregion Constructors

		#region Properties (5)

		public Image Image
		{
			get { return this._Image; }
		}

		#region IDrawElement Members

		public Point Location
		{
			get { return this._Location; }
			set { this._Location = value; }
		}

		public RectangleF Bounds
		{
			get 
			{
				// For example, location (10,5) and a 32x32 image give the rectangle (10,5,32,32).
				return new RectangleF(this.Location, this.Image.Size);
			}
		}

		public bool IsSymmetric
		{
			get { return false; }
			// The setter ignores its value, so IsSymmetric always reads false.
			set { }
		}

		public Point AnchorPoint
		{
			get { return this.Location; }
			set { this.Location = value; }
		}

		#endregion

		#endregion Properties

		#region Methods (4)

		#region IDrawElement Members

		public void Draw(Graphics graphics)
		{
			if (graphics == null)
			{
				throw new ArgumentNullException("graphics");
			}

			// Passing the width and height explicitly draws the image at its pixel size, not
			// scaled by its stored resolution.
			graphics.DrawImage(
				this.Image, this.Location.X, this.Location.Y, 
				this.Image.Width, this.Image.Height);
		}

		public void AddValue(object value, Point mouseLocation)
		{
			throw new NotSupportedException();
		}

		public void Finish()
		{
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			if (this._Image != null)
			{
				this._Image.Dispose();
				// Clearing the field makes a second Dispose call do nothing.
				this._Image = null;
			}

			System.GC.SuppressFinalize(this);
		}

		#endregion

		#endregion Methods
	}
}
