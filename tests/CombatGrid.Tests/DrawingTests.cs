using System.Drawing;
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
				Assert.Equal(Color.Blue.ToArgb(), surface.PixelAt(50, 50).ToArgb());

				surface.Undo();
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
				Assert.Equal(Color.White.ToArgb(), surface.PixelAt(60, 30).ToArgb());

				surface.ClickAt(80, 80);
				surface.DrawType = DrawElementType.None;
				Assert.Equal(Color.Red.ToArgb(), surface.PixelAt(60, 30).ToArgb());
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
				Assert.Equal(Color.White.ToArgb(), surface.PixelAt(60, 60).ToArgb());
				Assert.Equal(Color.Green.ToArgb(), surface.PixelAt(20, 20).ToArgb());
			}
		}

		[Fact]
		public void ResizeHitTestFindsTheHandleUnderThePoint()
		{
			using (HitTestControl control = new HitTestControl())
			{
				control.Size = new Size(100, 60);
				Assert.Equal("UpperLeftCorner", control.ModeAt(1, 1));
				Assert.Equal("BottomRightCorner", control.ModeAt(98, 58));
				Assert.Equal("Top", control.ModeAt(50, 2));
				Assert.Equal("Right", control.ModeAt(98, 30));
				Assert.Equal("None", control.ModeAt(50, 30));

				control.ResizeBoxOutline.ResizeBoxSize = new Size(3, 3);
				Assert.Equal("None", control.ModeAt(4, 4));
			}
		}
	}
}
