using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using BelveZa.CombatGrid.Drawing;
using System.ComponentModel;
using System.Security.Permissions;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// A square on the grid that represents a monster.
	/// </summary>
	internal class MonsterSquare : ResizeControl, IXmlObject
	{
		#region Members

		// The tooltip for this control.
		private RtfTooltip _Tooltip;

		// The monster that is displayed by this control.
		private Monster _Monster;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a square which displays the given monster.
		/// </summary>
		public MonsterSquare(Monster monster)
		{
			if (monster == null)
				throw new ArgumentNullException("monster");

			// Set a few things up front first.
			BackColor = Color.FromArgb(monster.Transparency, monster.Color);

			// Save the monster.
			_Monster = monster;

			// Attach the monster's value changed event.
			_Monster.ValueChanged += _OnMonsterValueChanged;

			// Create the tooltip.
			_Tooltip = new RtfTooltip
			{
				MaximumSize = new Size(350, 1000)
			};
			// The tooltip has to be anchored before _UpdateToolTipText sets its text, since it
			// belongs to this control from then on.
			_Tooltip.AnchorTo(this);

			// Shrink the resizer.
			ResizeBoxOutline.ResizeBoxSize = new Size(3, 3);

			// Set the tooltip text.
			_UpdateToolTipText();

			// If we have a grid size, adjust to match it.
			if (SnapGridSize != Size.Empty)
			{
				// When no snap grid size is set yet, the control keeps DefaultSize until
				// OnSnapGridSizeChanged resizes it.
				_AdjustSize();
			}
		}

		/// <summary>
		/// Creates an empty, unpositioned monster.
		/// </summary>
		public MonsterSquare()
			: this(new Monster())
		{
		}

		#endregion

		#region Properties

		[Description("The monster tool tip object.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RtfTooltip Tooltip
		{
			get { return _Tooltip; }
		}

		[Description("The monster displayed by this control.")]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Monster Monster
		{
			get { return _Monster; }
		}

		protected override Size DefaultSize
		{
			get
			{
				Size defgrid = Defaults.GridSquareSize;
				// One pixel wider and taller than a grid square, matching the size _AdjustSize
				// gives a 1x1 monster.
				return new Size(defgrid.Width + 1, defgrid.Height + 1);
			}
		}

		/// <summary>
		/// Resizing is always switched off because the size comes only from the monster's
		/// dimensions and the grid.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool CanResize { get { return false; } set { } }

		#endregion

		#region Methods

		/// <summary>
		/// Rotates the monster clockwise by switching width and height.
		/// </summary>
		public void RotateClockwise()
		{
			if (Monster.Size.Height != Monster.Size.Width)
			{
				// Assigning Monster.Size raises ValueChanged, which resizes this control through
				// _OnMonsterValueChanged; square monsters are left alone so no change event fires.
				Monster.Size = new Size(Monster.Size.Height, Monster.Size.Width);
			}
		}

		/// <summary>
		/// Rotates the monster counterclockwise by switching width and height.
		/// </summary>
		public void RotateCounterclockwise()
		{
			// Swapping width and height gives the same footprint for either turning direction, so
			// both rotations share one implementation.
			RotateClockwise();
		}

		/// <summary>
		/// Disposes the tooltip, a window of its own, with this control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Tooltip.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Adjusts the size of the monster based on the grid square size present in
		/// the parent OverlayControl (or other object which inherits from IDrag.)
		/// </summary>
		private void _AdjustSize()
		{
			// Each side spans whole grid squares plus one pixel, so a 2x1 monster on a 20x20 grid
			// is 41x21 pixels; the extra pixel lets the right and bottom edges fall on the next
			// grid line.
			Size = new Size(
				SnapGridSize.Width * Monster.Size.Width + 1,
				SnapGridSize.Height * Monster.Size.Height + 1);
		}

		/// <summary>
		/// Updates the tooltip's RTF text.
		/// </summary>
		private void _UpdateToolTipText()
		{
			// The font is only needed while SetRtf runs and is disposed right after; 340 stays
			// under the tooltip's 350 pixel maximum width.
			using (Font font = new Font("Verdana", 8, FontStyle.Bold, GraphicsUnit.Point))
			{
				Tooltip.SetRtf(Monster.ToRtf(), font, 340);
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Fires when a monster parameter is changed.
		/// </summary>
		private void _OnMonsterValueChanged(object sender, EventArgs e)
		{
			// Adjust the size.
			_AdjustSize();

			// Change our back color accordingly.
			BackColor = Color.FromArgb(Monster.Transparency, Monster.Color);

			// Update our tooltip.
			_UpdateToolTipText();

			// Fire our own event.
			OnMonsterValueChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Occurs when a monster parameter changes.
		/// </summary>
		public event EventHandler MonsterValueChanged;

		/// <summary>
		/// Fires the MonsterValueChanged event.
		/// </summary>
		protected virtual void OnMonsterValueChanged(EventArgs e)
		{
			// The delegate is read twice, so a handler removed between the null check and the call
			// can leave it null.
			if (MonsterValueChanged != null)
				MonsterValueChanged(this, e);
		}

		/// <summary>
		/// Paints the border for this monster.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// Border is optional, and a monster without one is drawn with no outline.
			if (Monster.Border != null)
				Monster.Border.DrawControlBorder(e.Graphics, ClientRectangle);
		}

		/// <summary>
		/// Causes the tooltip to show
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			// No tooltip is shown while the square is being dragged; OnMouseMove also hides it
			// once a drag starts.
			if (!IsMoving)
				Tooltip.Show();

			// Call the base class's event.
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Hides the tooltip.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			Tooltip.Hide();

			// Call the base class's event.
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Hide the tooltip when moved.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (IsMoving)
				Tooltip.Hide();

			// Call the base class's event.
			base.OnMouseMove(e);
		}

		/// <summary>
		/// Adjust our size to match the grid.
		/// </summary>
		protected override void OnSnapGridSizeChanged(EventArgs e)
		{
			// Adjust size.
			_AdjustSize();

			// Call the base class's event.
			base.OnSnapGridSizeChanged(e);
		}
		#endregion
		
		#region Xml Serialization

		/// <summary>
		/// Creates an XML element which represents this monster.
		/// </summary>
		/// <param name="provider">The format provider to use when creating the XML element.</param>
		/// <param name="doc">The XmlDocument which will own this element.</param>
		/// <returns>An XML element which represents this monster.</returns>
		public XmlElement ToXml(IFormatProvider provider, XmlDocument doc)
		{
			// Call our overloaded method.
			return ToXml(provider, doc, "Monster");
		}

		/// <summary>
		/// Creates an XML element which represents this monster.
		/// </summary>
		/// <param name="provider">The format provider to use when creating the XML element.</param>
		/// <param name="doc">The XmlDocument which will own this element.</param>
		/// <returns>An XML element which represents this monster.</returns>
		public XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName)
		{
			// Make sure the document isn't null.
			if (doc == null)
				throw new ArgumentNullException("doc");

			// Create a grid translator.
			GridTranslator trans = new GridTranslator(SnapGridSize);

			// Save the Monster.
			XmlElement el = Monster.ToXml(provider, doc, nodeName);
			
			// Save our grid location.
			Point loc = trans.TranslateToGrid(Location);
			// The location is stored in grid cells rather than pixels, so a saved layout loads
			// correctly even when the grid size differs.
			XmlElement lel = doc.CreateElement("Location");
			XmlHelper.AppendAttribute(doc, lel, "X", loc.X.ToString(provider));
			XmlHelper.AppendAttribute(doc, lel, "Y", loc.Y.ToString(provider));
			el.AppendChild(lel);

			return el;
		}

		/// <summary>
		/// Sets the value of this monster from an XML node.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="node"></param>
		public void LoadFromXml(IFormatProvider provider, XmlNode node)
		{
			if (node != null)
			{
				// Create a grid translator.
				GridTranslator trans = new GridTranslator(SnapGridSize);

				//Load our grid location.
				XmlNode lnode = node.SelectSingleNode("Location");
				// The Location element is looked up by name; the parse helper gives back a value
				// even when the attribute can't be read.
				int x = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(lnode, "X"), provider);
				int y = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(lnode, "Y"), provider);
				// Location is set before Monster.LoadFromXml, because loading the monster raises
				// ValueChanged and resizes the square against the current grid.
				Location = trans.TranslateToPixels(x, y);

				// Set our monster after the location.
				Monster.LoadFromXml(provider, node);
			}
		}

		#endregion
	}
}
