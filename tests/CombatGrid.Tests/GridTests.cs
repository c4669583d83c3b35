/*
 * Drives a CombatGrid that is never shown, through its public methods and the child controls it
 * creates: MonsterSquare and CircleSpell children are found by type in grid.Controls and checked
 * through their Monster or CircleLayout. The save test writes a map to a temporary file, loads it
 * into a fresh grid, and compares the layout, the contents and the front-to-back order. HasChanged
 * is set by edits and cleared by both Save and Load.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;
using BelveZa.CombatGrid.Windows.Forms;
using Xunit;
using Grid = BelveZa.CombatGrid.Windows.Forms.CombatGrid;

namespace BelveZa.CombatGrid.Tests
{
	public class GridTests
	{
		[Fact]
		public void SavedMapOpensWithItsGridMonstersSpellsAndOrder()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cgd");
			try
			{
				using (Grid grid = new Grid())
				{
					grid.Columns = 15;
					grid.Rows = 12;
					grid.GridSquareSize = new Size(25, 25);
					grid.Gridlines = new Border(2, AreaBorderStyle.Dash, Color.FromArgb(255, 10, 20, 30));
					grid.InsertImageAt(new Bitmap(30, 30), new Point(0, 0));
					grid.AddMonster(MonsterTests.CreateGoblin(), new Point(25, 50));
					grid.AddMonster(MonsterSize.Huge, Size.Empty, new Point(100, 100));
					CircleSpellArea small = new CircleSpellArea();
					small.SpellName = "Small";
					grid.AddSpellArea(small, new Point(200, 25));
					CircleSpellArea large = new CircleSpellArea();
					large.Radius = 20;
					large.SpellName = "Large";
					grid.AddSpellArea(large, new Point(50, 75));
					// Large was added last and is then moved to index 0, the front, so the saved
					// order differs from the order of adding.
					grid.Controls.OfType<CircleSpell>().Single(c => c.CircleLayout == large).BringToFront();
					Assert.True(grid.HasChanged);
					grid.Save(file);
					Assert.False(grid.HasChanged);
				}

				using (Grid grid = new Grid())
				{
					grid.Load(file);
					Assert.Equal(15, grid.Columns);
					Assert.Equal(12, grid.Rows);
					Assert.Equal(new Size(25, 25), grid.GridSquareSize);
					Assert.Equal(2, grid.Gridlines.Width);
					Assert.Equal(AreaBorderStyle.Dash, grid.Gridlines.Style);
					Assert.NotNull(grid.BackgroundImage);
					Assert.False(grid.HasChanged);

					// The front control has child index 0.
					string[] order = grid.Controls.Cast<Control>().Select(c =>
						c is MonsterSquare ? ((MonsterSquare)c).Monster.Name : ((CircleSpell)c).CircleLayout.SpellName).ToArray();
					// The expected order keeps the adding order of Goblin, the Huge monster and
					// Small behind Large; the cast above would throw on any other kind of control,
					// so the background image is not a child control.
					Assert.Equal(new[] { "Large", "Goblin", "Huge", "Small" }, order);

					MonsterSquare goblin = grid.Controls.OfType<MonsterSquare>().Single(m => m.Monster.Name == "Goblin");
					Assert.Equal(MonsterTests.CreateGoblin(), goblin.Monster);
					Assert.Equal(new Point(25, 50), goblin.Location);
					// The 2×3 goblin on 25-pixel squares measures 2×25+1 = 51 by 3×25+1 = 76.
					Assert.Equal(new Size(51, 76), goblin.Size);

					CircleSpell largeSpell = grid.Controls.OfType<CircleSpell>().Single(c => c.CircleLayout.SpellName == "Large");
					Assert.Equal(20, largeSpell.CircleLayout.Radius);
					Assert.Equal(new Point(50, 75), largeSpell.Location);
					// 201 is eight 25-pixel squares plus one; Small, left at its default, comes
					// back with radius 5.
					Assert.Equal(new Size(201, 201), largeSpell.Size);
					Assert.Equal(5, grid.Controls.OfType<CircleSpell>().Single(c => c.CircleLayout.SpellName == "Small").CircleLayout.Radius);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void SelectAllThenDeleteEmptiesTheGridAndNewForgetsTheSelection()
		{
			using (Grid grid = new Grid())
			{
				grid.AddMonster(MonsterSize.Large, Size.Empty, new Point(0, 0));
				grid.AddSpellArea(new CircleSpellArea(), new Point(100, 100));
				grid.SelectAll();
				// After SelectAll a selected control exists, and deleting removes the monster and
				// the spell alike.
				Assert.NotNull(grid.SelectedControl);
				grid.DeleteSelectedControls();
				Assert.Empty(grid.Controls);

				grid.AddMonster(MonsterSize.Huge, Size.Empty, new Point(0, 0));
				grid.AddSpellArea(new CircleSpellArea(), new Point(100, 100));
				MonsterSquare square = grid.Controls.OfType<MonsterSquare>().Single();
				square.Selected = true;
				RtfTooltip[] tooltips = { square.Tooltip, grid.Controls.OfType<CircleSpell>().Single().Tooltip };
				bool raised = false;
				grid.MonsterSelectionChanged += (sender, e) => raised = true;
				grid.New();
				Assert.Null(grid.SelectedControl);
				// New clears the selection set before it and reports the change through
				// MonsterSelectionChanged.
				Assert.True(raised);
				// The tooltips, windows of their own, go with the removed controls.
				Assert.All(tooltips, t => Assert.True(t.IsDisposed));
			}
		}

		[Fact]
		public void TooltipsShowTheMonstersShownPartsAndTheSpellsNameAndNotes()
		{
			using (Grid grid = new Grid())
			{
				Monster goblin = MonsterTests.CreateGoblin();
				goblin.Parts = MonsterParts.Name | MonsterParts.HitPoints;
				grid.AddMonster(goblin, new Point(0, 0));
				MonsterSquare square = grid.Controls.OfType<MonsterSquare>().Single();
				square.Monster.HPCurrent = 5;
				// Only the shown parts appear: the name, then the current and total hit points, 5
				// of the goblin's 7.
				Assert.Equal(new[] { "Goblin", "Hit Points: 5 of 7 total" }, TooltipLines(square.Tooltip));
				// With no part shown there is nothing to show.
				square.Monster.Parts = MonsterParts.None;
				square.Tooltip.Show();
				Assert.False(square.Tooltip.Visible);

				CircleSpellArea area = new CircleSpellArea();
				area.SpellName = "Fireball {6d6} C:\\temp";
				grid.AddSpellArea(area, new Point(100, 100));
				// Braces and backslashes are RTF control characters, so the expected lines show
				// they reach the rich text box as literal text; notes set after adding still
				// update the tooltip, one line per newline.
				area.SpellNotes = "6d6 fire\nReflex {half}";
				Assert.Equal(new[] { "Fireball {6d6} C:\\temp", "6d6 fire", "Reflex {half}" }, TooltipLines(grid.Controls.OfType<CircleSpell>().Single().Tooltip));
			}
		}

		private static string[] TooltipLines(RtfTooltip tooltip)
		{
			// Blank lines in the box's text are dropped, so only lines with content are compared.
			return DiceTests.Find<RichTextBox>(tooltip, "_Text").Lines.Where(l => l.Length > 0).ToArray();
		}

		[Fact]
		public void GridKeepsItsMinimumSizes()
		{
			using (Grid grid = new Grid())
			{
				grid.Columns = 4;
				grid.GridSquareSize = new Size(5, 30);
				// Columns of 4 are raised to 10 and a square width of 5 to 10, while the height of
				// 30 is kept.
				Assert.Equal(10, grid.Columns);
				Assert.Equal(new Size(10, 30), grid.GridSquareSize);
				// ClientSize is the columns and rows times the square size: 10×10 = 100 wide, and
				// 300 high for ten rows of 30.
				Assert.Equal(new Size(100, 300), grid.ClientSize);
			}
		}
	}
}
