using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// A circular spell area of Radius feet around its centre; a grid square is 5 feet.
	/// </summary>
	internal class CircleSpellArea : SpellArea
	{
		private int _Radius = 5;

		/// <summary>
		/// Raised after Radius changes. Not raised while Locked is true.
		/// </summary>
		public event EventHandler RadiusChanged;

		[Category("Layout")]
		[DefaultValue(5)]
		[Description("The radius of the spell area in feet.")]
		public int Radius
		{
			get { return _Radius; }
			set
			{
				if (value != _Radius)
				{
					_Radius = value;
					CreateFlag = true;
					OnRadiusChanged(EventArgs.Empty);
				}
			}
		}

		[Browsable(false)]
		public int RadiusInGridSquares
		{
			get { return Radius / 5; }
		}

		/// <summary>
		/// The preset that matches Radius; a radius with no preset gives a value that names none.
		/// </summary>
		[Browsable(false)]
		public CommonRadius SpellRadius
		{
			get { return (CommonRadius)Radius; }
		}

		public override object Clone()
		{
			CircleSpellArea clone = new CircleSpellArea();
			CopyTo(clone);
			clone.Radius = Radius;
			return clone;
		}

		/// <summary>
		/// The circle fills 2 x RadiusInGridSquares squares from the origin; its outline takes the
		/// one extra pixel of the control.
		/// </summary>
		protected override void CreateSpellArea(Size gridSquarePixelSize)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(0, 0, gridSquarePixelSize.Width * RadiusInGridSquares * 2,
				gridSquarePixelSize.Height * RadiusInGridSquares * 2);
			SetPath(path);
		}

		/// <summary>
		/// A circle is unchanged by rotation.
		/// </summary>
		protected override void RotateClockwise()
		{
		}

		protected override void RotateCounterclockwise()
		{
		}

		public override XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName)
		{
			XmlElement node = base.ToXml(provider, doc, nodeName);
			XmlHelper.AppendChildTextNode(doc, node, "Radius", Radius.ToString(provider));
			return node;
		}

		/// <summary>
		/// The radius is read while locked, and RadiusChanged is raised once the load ends.
		/// </summary>
		public override void LoadFromXml(IFormatProvider provider, XmlNode node)
		{
			if (node != null)
			{
				base.LoadFromXml(provider, node);
				Locked = true;
				Radius = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(node, "Radius"), provider);
				Locked = false;
				OnRadiusChanged(EventArgs.Empty);
			}
		}

		protected virtual void OnRadiusChanged(EventArgs e)
		{
			if (!Locked && RadiusChanged != null)
				RadiusChanged(this, e);
		}
	}
}
