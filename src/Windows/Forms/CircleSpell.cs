using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// This is a graphical representation of a CircleSpellArea.  It's possible for the user to interact with this using the mouse.
	/// </summary>
	internal class CircleSpell : SpellAreaBase
	{
		private CircleSpellArea _CircleLayout;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CircleSpell class.
		/// </summary>
		public CircleSpell() : this(new CircleSpellArea())
		{

		}

		/// <summary>
		/// Initializes a new instanceo of the CircleSpell class using the specified CircleSpellArea.
		/// </summary>
		/// <param name="spell">The CircleSpellArea on which to base this CircleSpell.</param>
		public CircleSpell(CircleSpellArea spell)
		{
			if (spell == null)
			{
				throw new ArgumentNullException("spell");
			}

			// CircleSpell should always be sized so there's an area 
            // for user interaction (square shaped)...
			if (this.SnapGridSize != Size.Empty)
			{
                GridTranslator translator = new GridTranslator(this.SnapGridSize);

                // The control spans the full diameter so the whole circle has room for mouse
                // interaction.
                Size allowance = translator.TranslateToPixels(new Size(spell.RadiusInGridSquares * 2, spell.RadiusInGridSquares * 2));

				// +1 for the center line...
				this.Size = new Size(allowance.Width + 1, allowance.Height + 1);
			}

			_CircleLayout = spell;
			// Every layout change raises SpellValueChanged. Visual changes also repaint, radius
			// changes resize the control, and text changes rebuild the tooltip.
			_CircleLayout.BorderChanged += new EventHandler(_OnLayoutBorderChanged);
			_CircleLayout.FillColorChanged += new EventHandler(_OnLayoutFillColorChanged);
			_CircleLayout.RadiusChanged += new EventHandler(_OnLayoutRadiusChanged);
			_CircleLayout.TransparencyChanged += new EventHandler(_OnLayoutTransparencyChanged);
			_CircleLayout.TextValueChanged += new EventHandler(_OnLayoutTextValueChanged);

			this.UpdateTooltipText();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the CircleSpellArea associated with this CircleSpell.
		/// </summary>
		[Category("Appearance")]
		[Description("The circle spell area layout information.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CircleSpellArea CircleLayout
		{
			get
			{
				return _CircleLayout;
			}
		}

		/// <summary>
		/// This is the size this control will use for it's constructor (if it doesn't have a GridSquareSize supplied).
		/// </summary>
		protected override Size DefaultSize
		{
			get
			{
				Size defaultSquareSize = Defaults.GridSquareSize;
				// This is two grid squares plus one pixel for the center line. For example, a
				// 20x20 square gives 41x41.
				return new Size(defaultSquareSize.Width * 2 + 1, defaultSquareSize.Height * 2 + 1);
			}
		}
		#endregion

		#region Protected Methods
		protected override void UpdateTooltipText()
		{
			// The font exists only for the duration of this call.
			using (Font font = new Font("Verdana", 8, FontStyle.Bold, GraphicsUnit.Point))
			{
				this.Tooltip.SetRtf(this.CircleLayout.ToRtf(), font, 290);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Make sure we draw the circle (pass in the snap grid info so the text gets the correct scaling)...
            this.CircleLayout.Draw(e.Graphics, 0, 0, this.SnapGridSize);
		}

		protected override void OnSnapGridSizeChanged(EventArgs e)
		{
			// This resizes before the base call, so whatever the base does on a snap-grid change
			// already sees the new size.
			GridTranslator translator = new GridTranslator(this.SnapGridSize);
			Size allowance = translator.TranslateToPixels(new Size(this.CircleLayout.RadiusInGridSquares * 2, this.CircleLayout.RadiusInGridSquares * 2));
			this.Size = new Size(allowance.Width + 1, allowance.Height + 1);

			base.OnSnapGridSizeChanged(e);
		}
		#endregion

		#region Private Methods
		private void _OnLayoutBorderChanged(object sender, EventArgs e)
		{
			this.Invalidate();
			this.OnSpellValueChanged(EventArgs.Empty);
		}

		private void _OnLayoutFillColorChanged(object sender, EventArgs e)
		{
			this.Invalidate();
			this.OnSpellValueChanged(EventArgs.Empty);
		}

		private void _OnLayoutRadiusChanged(object sender, EventArgs e)
		{
			// Resize the form to accomodate the new size...
			this.Size = new Size(this.SnapGridSize.Width * (this.CircleLayout.Radius / 5 * 2) + 1, 
				this.SnapGridSize.Height * (this.CircleLayout.Radius / 5 * 2) + 1);
			this.OnSpellValueChanged(EventArgs.Empty);
		}

		private void _OnLayoutTransparencyChanged(object sender, EventArgs e)
		{
			this.Invalidate();
			this.OnSpellValueChanged(EventArgs.Empty);
		}

		private void _OnLayoutTextValueChanged(object sender, EventArgs e)
		{
			this.UpdateTooltipText();
			this.OnSpellValueChanged(EventArgs.Empty);
		}

		#endregion

		#region IXmlObject Members
		/// <summary>
		/// Gets an XmlElement that contains the settings for this control.
		/// </summary>
		/// <param name="provider">The CultureInfo to use in the conversion.</param>
		/// <param name="doc">The XmlDocument to use in the conversion.</param>
		/// <returns>An XmlElement that contains the settings of this control.</returns>
		public override XmlElement ToXml(IFormatProvider provider, XmlDocument doc)
		{
			// LoadFromXml does not check the element name, so any name passed to the overload
			// below can be read back.
			return ToXml(provider, doc, "CircleSpell");
		}

		/// <summary>
		/// Gets an XmlElement that is named with the nodeName parameter.
		/// </summary>
		/// <param name="provider">The CultureInfo to use in the conversion.</param>
		/// <param name="doc">The XmlDocument to use in the conversion.</param>
		/// <param name="nodeName">The name to put on the XmlElement returned from the method.</param>
		/// <returns>An XmlElement that contains the settings of this control with the name of nodeName.</returns>
		public override XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName)
		{
			if (doc == null)
			{
				throw new ArgumentNullException("doc");
			}

            GridTranslator translator = new GridTranslator(this.SnapGridSize);
			// The layout creates the root element, and Location is added to it as the last child.
			XmlElement xmlRoot = this.CircleLayout.ToXml(provider, doc, nodeName);

            // We want the location to be in grid units (not pixels)...
            Point ptGridLoc = translator.TranslateToGrid(this.Location);

			XmlElement xmlLocation = doc.CreateElement("Location");
			// Location is stored in grid units, so on load it is scaled by the current
			// SnapGridSize rather than the one in use when saving.
			XmlHelper.AppendAttribute(doc, xmlLocation, "X", ptGridLoc.X.ToString(provider));
			XmlHelper.AppendAttribute(doc, xmlLocation, "Y", ptGridLoc.Y.ToString(provider));

			// Append Location data at the end...
			xmlRoot.AppendChild(xmlLocation);

			return xmlRoot;
		}

		/// <summary>
		/// This method is called to assign values to this CircleSpell based on a supplied XmlElement.
		/// </summary>
		/// <param name="provider">The CultureInfo to use in the conversion.</param>
		/// <param name="node">The XmlElement that contains the data to use for initializing this CircleSpell.</param>
		public override void LoadFromXml(IFormatProvider provider, XmlNode node)
		{
			// A null node is ignored, and the control keeps its current settings.
			if (node != null)
			{
                GridTranslator translator = new GridTranslator(this.SnapGridSize);
				XmlNode locationNode = node.SelectSingleNode("Location");

				// We expect the points to be in grid units and we need them to be in pixels...
				int xGridPos = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(locationNode, "X"), provider);
				int yGridPos = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(locationNode, "Y"), provider);

				// The position is set before the layout loads. Any radius change raised by the
				// load then resizes the control at its final position.
				this.Location = translator.TranslateToPixels(xGridPos, yGridPos);

				this.CircleLayout.LoadFromXml(provider, node);
			}
		}
		#endregion
	}
}
