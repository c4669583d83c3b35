/*
 * Tests for a circle spell control: an XML round trip must keep the layout's values, location and
 * size; a radius sets a square count, a named preset and the control's pixel size; and the
 * properties form writes a chosen preset radius back into the layout.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Xml;
using BelveZa.CombatGrid.Windows.Forms;
using Xunit;

namespace BelveZa.CombatGrid.Tests
{
	public class SpellTests
	{
		[Fact]
		public void CircleSpellSavedAndLoadedKeepsItsValuesAndSize()
		{
			CircleSpellArea area = new CircleSpellArea();
			area.SpellName = "Fireball";
			area.SpellNotes = "6d6 fire";
			area.FillColor = Color.FromArgb(200, 100, 0);
			area.Transparency = 90;
			area.Radius = 20;
			XmlDocument doc = new XmlDocument();
			using (CircleSpell spell = new CircleSpell(area))
			using (CircleSpell loaded = new CircleSpell())
			{
				spell.SnapGridSize = new Size(20, 20);
				spell.Location = new Point(60, 40);
				XmlElement xml = spell.ToXml(CultureInfo.InvariantCulture, doc);

				// The loaded control gets the same snap grid as the saved one, since the size
				// assertions below compare sizes at a 20-pixel grid.
				loaded.SnapGridSize = new Size(20, 20);
				loaded.LoadFromXml(CultureInfo.InvariantCulture, xml);

				Assert.Equal("Fireball", loaded.CircleLayout.SpellName);
				Assert.Equal("6d6 fire", loaded.CircleLayout.SpellNotes);
				Assert.Equal(area.FillColor.ToArgb(), loaded.CircleLayout.FillColor.ToArgb());
				Assert.Equal(90, loaded.CircleLayout.Transparency);
				Assert.Equal(20, loaded.CircleLayout.Radius);
				Assert.Equal(new Point(60, 40), loaded.Location);
				// A radius of 20 spans 4 squares, so 2 × 4 × 20 + 1 gives 161 pixels per side.
				Assert.Equal(new Size(161, 161), loaded.Size);
				Assert.Equal(spell.Size, loaded.Size);
			}
		}

		[Fact]
		public void RadiusSetsSquaresPresetAndControlSize()
		{
			CircleSpellArea area = new CircleSpellArea();
			Assert.Equal(CommonRadius.FiveFoot, area.SpellRadius);
			using (CircleSpell spell = new CircleSpell(area))
			{
				spell.SnapGridSize = new Size(20, 20);
				Assert.Equal(new Size(41, 41), spell.Size);

				area.Radius = 40;
				Assert.Equal(8, area.RadiusInGridSquares);
				Assert.Equal(CommonRadius.FortyFoot, area.SpellRadius);
				Assert.Equal(new Size(321, 321), spell.Size);

				area.Radius = 15;
				// A radius of 15 matches no named preset, so SpellRadius holds a value that the
				// enum does not define.
				Assert.False(Enum.IsDefined(typeof(CommonRadius), area.SpellRadius));
				Assert.Equal(new Size(121, 121), spell.Size);
			}
		}

		[Fact]
		public void PropertiesFormWritesTheChosenRadiusBack()
		{
			CircleSpellArea area = new CircleSpellArea();
			area.Radius = 15;
			using (CircleSpellPropertiesForm form = new CircleSpellPropertiesForm())
			{
				form.LoadValues(area);
				// A radius with no preset checks the custom button when the form loads.
				Assert.True(DiceTests.Find<System.Windows.Forms.RadioButton>(form, "_CustomRadius").Checked);
				DiceTests.Find<System.Windows.Forms.RadioButton>(form, "_EightyFootRadius").Checked = true;
				form.SaveValues(area);
			}
			Assert.Equal(80, area.Radius);
		}
	}
}
