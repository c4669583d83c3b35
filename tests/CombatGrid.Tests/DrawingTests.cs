/*
 * Exercises the drawing layer without real input: Surface feeds DrawControl's protected mouse
 * handlers with made-up events and reads colours back from the bitmap that Save renders, so each
 * test draws and then checks single pixels against the white background. HitTestControl exposes
 * ResizeControl's protected GetResizeMode in the same way. The remaining tests call drawing types
 * directly: an EraserDrawElement sent through BinaryFormatter, the LineF converter under two
 * cultures, and Shadow painting on a plain bitmap.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;
using BelveZa.CombatGrid.Windows.Forms;
using Xunit;

namespace BelveZa.CombatGrid.Tests
{
	public class DrawingTests
	{
		/// <summary>
		/// Presses, moves and releases the mouse on a DrawControl as a user would.
		/// </summary>
		private class Surface : DrawControl
		{
			public Surface()
			{
				Size = new Size(100, 100);
				BackColor = Color.White;
			}

			/// <summary>
			/// Presses at the first point, moves through every point in turn, the first included,
			/// and releases at the last, with the left button held throughout.
			/// </summary>
			public void Stroke(params Point[] points)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, points[0].X, points[0].Y, 0));
				foreach (Point p in points)
					OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y, 0));
				Point last = points[points.Length - 1];
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, last.X, last.Y, 0));
			}

			public void ClickAt(int x, int y)
			{
				OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
			}

			public Color PixelAt(int x, int y)
			{
				using (Bitmap bmp = Save())
					return bmp.GetPixel(x, y);
			}
		}

		private class HitTestControl : ResizeControl
		{
			public string ModeAt(int x, int y)
			{
				return GetResizeMode(new Point(x, y)).ToString();
			}
		}

		[Fact]
		public void DrawnLineIsUndoneAndRedone()
		{
			using (Surface surface = new Surface())
			{
				surface.DrawType = DrawElementType.Pencil;
				surface.ElementBorder = new Border(3, AreaBorderStyle.Solid, Color.Blue);
				surface.Stroke(new Point(10, 50), new Point(50, 50), new Point(90, 50));
				// The 3-pixel blue stroke runs along y = 50, so (50, 50) lies on it.
				Assert.Equal(Color.Blue.ToArgb(), surface.PixelAt(50, 50).ToArgb());

				surface.Undo();
				// One stroke is one undo step: once it is undone, nothing is left to undo and the
				// pixel is back to the white background.
				Assert.False(surface.CanUndo);
				Assert.True(surface.CanRedo);
				Assert.Equal(Color.White.ToArgb(), surface.PixelAt(50, 50).ToArgb());

				surface.Redo();
				Assert.True(surface.CanUndo);
				Assert.False(surface.CanRedo);
				Assert.Equal(Color.Blue.ToArgb(), surface.PixelAt(50, 50).ToArgb());
			}
		}

		[Fact]
		public void NewStrokeClearsRedoAndClearAllEmptiesBoth()
		{
			using (Surface surface = new Surface())
			{
				surface.DrawType = DrawElementType.Line;
				surface.Stroke(new Point(10, 10), new Point(90, 10));
				surface.Undo();
				surface.Stroke(new Point(10, 20), new Point(90, 20));
				Assert.False(surface.CanRedo);

				surface.Undo();
				// At this point only the redo history holds an entry, the second line, so ClearAll
				// must empty that history as well.
				surface.ClearAll();
				Assert.False(surface.CanUndo);
				Assert.False(surface.CanRedo);
			}
		}

		[Fact]
		public void PolygonIsFilledOnlyOnceClosed()
		{
			using (Surface surface = new Surface())
			{
				surface.DrawType = DrawElementType.Polygon;
				surface.ElementFillColor = Color.Red;
				surface.ClickAt(10, 10);
				surface.ClickAt(80, 10);
				surface.ClickAt(80, 80);
				// Three clicks give the vertices (10,10), (80,10) and (80,80); (60,30) lies above
				// the diagonal y = x and so inside the triangle, yet it stays white while the
				// shape is open.
				Assert.Equal(Color.White.ToArgb(), surface.PixelAt(60, 30).ToArgb());

				// A repeated click on the last vertex, followed by leaving polygon mode, completes
				// the shape and fills it.
				surface.ClickAt(80, 80);
				surface.DrawType = DrawElementType.None;
				Assert.Equal(Color.Red.ToArgb(), surface.PixelAt(60, 30).ToArgb());
				// (30,60) lies below the diagonal, outside the triangle, so it keeps the
				// background.
				Assert.Equal(Color.White.ToArgb(), surface.PixelAt(30, 60).ToArgb());
			}
		}

		[Fact]
		public void EraserPaintsTheBackgroundOverEarlierDrawing()
		{
			using (Surface surface = new Surface())
			{
				surface.DrawType = DrawElementType.Rectangle;
				surface.ElementFillColor = Color.Green;
				surface.Stroke(new Point(10, 10), new Point(90, 90));
				surface.DrawType = DrawElementType.Eraser;
				surface.EraserSize = EraserSize.E24x24;
				surface.Stroke(new Point(40, 40), new Point(41, 41));
				// The green rectangle spans 10 to 90; (60,60) lies within 24 pixels below and to
				// the right of the eraser stroke at (40,40)-(41,41) and turns white, while
				// (20,20), above and to the left, keeps the fill.
				Assert.Equal(Color.White.ToArgb(), surface.PixelAt(60, 60).ToArgb());
				Assert.Equal(Color.Green.ToArgb(), surface.PixelAt(20, 20).ToArgb());
			}
		}

		[Fact]
		public void ErasedAreaSurvivesSerialization()
		{
			EraserDrawElement eraser = new EraserDrawElement(Color.White);
			eraser.AddValue(new Rectangle(10, 10, 20, 20), Point.Empty);
			eraser.Finish();
			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, eraser);
				stream.Position = 0;
				eraser = (EraserDrawElement)formatter.Deserialize(stream);
			}
			// Bounds and drawing both come from the deserialized copy: on the black bitmap,
			// (20,20) inside the 10-30 square turns white and (35,35) outside it stays black.
			Assert.Equal(new RectangleF(10, 10, 20, 20), eraser.Bounds);
			using (Bitmap bmp = new Bitmap(40, 40))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.Black);
				eraser.Draw(g);
				Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(20, 20).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(35, 35).ToArgb());
			}
		}

		[Fact]
		public void LineFTextRoundTripsUnderADecimalCommaCulture()
		{
			CultureInfo german = CultureInfo.GetCultureInfo("de-DE");
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(LineF));
			LineF line = new LineF(1.5f, 2.25f, 3f, 4.75f);
			// Under de-DE, 1.5 is written 1,5, so the text must still split into the four values
			// when read back in that culture; invariant text uses a dot and a comma-space
			// separator.
			Assert.Equal(line, converter.ConvertFromString(null, german, converter.ConvertToString(null, german, line)));
			Assert.Equal("1.5, 2.25, 3, 4.75", converter.ConvertToString(null, CultureInfo.InvariantCulture, line));
		}

		[Fact]
		public void ShadowFillsAroundTheShapesCentreAndLeavesTheCallersShapes()
		{
			Shadow shadow = new Shadow(Color.Black, LightPosition.TopLeft, 4);
			using (Bitmap bmp = new Bitmap(120, 120))
			using (Graphics g = Graphics.FromImage(bmp))
			using (GraphicsPath path = new GraphicsPath())
			using (Pen pen = new Pen(Color.Red, 2))
			{
				shadow.FillRectangle(g, new Rectangle(60, 60, 40, 40));
				// (84,84) is the rectangle's centre (80,80) plus the offset 4 on each axis; both
				// FillRectangle and FillPath must leave it mostly opaque.
				Assert.InRange(bmp.GetPixel(84, 84).A, 200, 255);

				g.Clear(Color.Transparent);
				path.AddRectangle(new Rectangle(60, 60, 40, 40));
				shadow.FillPath(g, path);
				Assert.InRange(bmp.GetPixel(84, 84).A, 200, 255);

				// A shadow with no offset draws nothing, and a path with no points is skipped.
				g.Clear(Color.Transparent);
				new Shadow(Color.Black, LightPosition.TopLeft, 0).FillPath(g, path);
				Assert.Equal(0, bmp.GetPixel(84, 84).A);
				using (GraphicsPath empty = new GraphicsPath())
					shadow.FillPath(g, empty);

				Rectangle[] bounds = { new Rectangle(10, 10, 30, 30) };
				shadow.DrawEllipses(g, bounds, BorderPosition.Inside, pen);
				// DrawEllipses gets the caller's array, and its rectangle must come back
				// unchanged.
				Assert.Equal(new Rectangle(10, 10, 30, 30), bounds[0]);
			}
		}

		[Fact]
		public void ResizeHitTestFindsTheHandleUnderThePoint()
		{
			using (HitTestControl control = new HitTestControl())
			{
				control.Size = new Size(100, 60);
				// On the 100×60 control, points 1 or 2 pixels from an edge hit a handle: a corner
				// where two edges meet, the middle of a side for Top or Right, and nothing at the
				// centre.
				Assert.Equal("UpperLeftCorner", control.ModeAt(1, 1));
				Assert.Equal("BottomRightCorner", control.ModeAt(98, 58));
				Assert.Equal("Top", control.ModeAt(50, 2));
				Assert.Equal("Right", control.ModeAt(98, 30));
				Assert.Equal("None", control.ModeAt(50, 30));

				control.ResizeBoxOutline.ResizeBoxSize = new Size(3, 3);
				// With 3×3 handle boxes, (4,4) no longer falls on the upper-left handle.
				Assert.Equal("None", control.ModeAt(4, 4));

				// A limit applies to each side on its own, and a maximum of 0 means no limit.
				control.MaximumSize = new Size(80, 0);
				// The width of 100 is clamped to the maximum of 80, while the height keeps 60
				// because its maximum is 0.
				Assert.Equal(new Size(80, 60), control.Size);
				control.MinimumSize = new Size(90, 10);
				// The new minimum width of 90 overrides the earlier clamp, and the minimum height
				// of 10 is below 60, so it changes nothing.
				Assert.Equal(new Size(90, 60), control.Size);
			}
		}
	}
}
