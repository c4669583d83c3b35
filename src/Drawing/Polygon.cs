using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// The vertices of a polygon in the order they were added, starting at the start point. The
	/// figure stays open until ClosePolygon.
	/// </summary>
	[Serializable]
	internal class Polygon
	{
		private List<PointF> _Points = new List<PointF>();
		private bool _Closed;

		public Polygon()
		{
		}

		public Polygon(PointF start)
		{
			_Points.Add(start);
		}

		public PointF StartPoint
		{
			get { return _Points.Count > 0 ? _Points[0] : PointF.Empty; }
		}

		public void Add(Point point)
		{
			_Points.Add(point);
		}

		public void Add(PointF point)
		{
			_Points.Add(point);
		}

		public void Add(Point[] points)
		{
			foreach (Point point in points)
			{
				_Points.Add(point);
			}
		}

		public void Add(PointF[] points)
		{
			_Points.AddRange(points);
		}

		public void ClosePolygon()
		{
			_Closed = true;
		}

		/// <summary>
		/// Returns a new path through the vertices on each call; the caller disposes it.
		/// </summary>
		public GraphicsPath CreatePath()
		{
			GraphicsPath path = new GraphicsPath();
			if (_Points.Count > 1)
			{
				path.AddLines(_Points.ToArray());
			}
			if (_Closed)
			{
				path.CloseFigure();
			}
			return path;
		}
	}
}
