/*
 * Checks the monster model and the controls that edit it. CreateGoblin sets many fields away from
 * their defaults, among them a fractional challenge rating, a negative current HP, a 2×3 size,
 * two-line notes and a spell list. The round trips through a .mon file and through
 * MonsterPropertiesForm compare the result using Monster equality, so a value lost on the way
 * fails them. SharedBits is a small flags type with overlapping values for the
 * FlagsEnumCategorized test.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using BelveZa.CombatGrid.Windows.Forms;
using Xunit;

namespace BelveZa.CombatGrid.Tests
{
	public class MonsterTests
	{
		[Flags]
		public enum SharedBits
		{
			/// <summary>
			/// Both (0x3) includes High (0x2), and Other (0x4) belongs to a second category, so the
			/// editor has to combine overlapping bits across categories.
			/// </summary>
			[System.ComponentModel.Category("X")] Both = 0x3,
			[System.ComponentModel.Category("X")] High = 0x2,
			[System.ComponentModel.Category("Y")] Other = 0x4
		}

		internal static Monster CreateGoblin()
		{
			Monster monster = new Monster();
			monster.Name = "Goblin";
			monster.Color = Color.FromArgb(10, 120, 30);
			monster.Transparency = 200;
			monster.Border.Color = Color.FromArgb(255, 0, 0, 128);
			monster.Size = new Size(2, 3);
			monster.ChallengeRating = 0.5f;
			monster.ExperiencePoints = 150000;
			monster.HPTotal = 7;
			monster.HPCurrent = -3;
			monster.GrappleModifier = -2;
			monster.HeightFeet = 3;
			monster.HeightInches = 11;
			monster.Alignment = MonsterAlignment.NeutralEvil;
			monster.Gender = MonsterGender.Female;
			monster.FlySpeed = 30;
			monster.FlySpeedCategory = FlySpeedCategory.Good;
			monster.Parts = MonsterParts.DMView;
			monster.Notes = "Line one\nLine two";
			monster.Level3Spells.SpellsKnown = 2;
			monster.Level3Spells.SpellList = "Fireball";
			return monster;
		}

		[Fact]
		public void ParseHelperReadsGoodTextAndGivesZeroForBadText()
		{
			CultureInfo german = CultureInfo.GetCultureInfo("de-DE");
			Assert.Equal(-42, ParseHelper.TryParseStringToInt32("-42", german));
			// Under de-DE the comma is the decimal mark, so 1,5 reads as 1.5.
			Assert.Equal(1.5, ParseHelper.TryParseStringToDouble("1,5", german));
			Assert.Equal(0.25f, ParseHelper.TryParseStringToFloat("0.25", CultureInfo.InvariantCulture));
			// Text that does not parse, empty and null included, gives 0 instead of an exception;
			// 1,5,5 fails because it has two decimal commas.
			Assert.Equal(0, ParseHelper.TryParseStringToInt32("", german));
			Assert.Equal(0, ParseHelper.TryParseStringToInt32(null, german));
			Assert.Equal(0, ParseHelper.TryParseStringToInt32("twelve", german));
			Assert.Equal(0, ParseHelper.TryParseStringToDouble("1,5,5", german));
			Assert.Equal(0f, ParseHelper.TryParseStringToFloat("x", german));
		}

		[Fact]
		public void MonsterSavedToAMonFileLoadsBackEqual()
		{
			Monster monster = CreateGoblin();
			// A fractional border width checks that a float that is not a whole number survives
			// the file.
			monster.Border.Width = 1.5f;
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mon");
			try
			{
				monster.Save(file);
				Monster loaded = new Monster();
				loaded.Load(file);
				// Equality covers the whole monster, and the two asserts after it also check the
				// challenge rating and the fly speed category by value.
				Assert.Equal(monster, loaded);
				Assert.Equal(0.5f, loaded.ChallengeRating);
				Assert.Equal(FlySpeedCategory.Good, loaded.FlySpeedCategory);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void PropertiesFormKeepsEveryValueFromLoadToSave()
		{
			Monster monster = CreateGoblin();
			Monster saved = new Monster();
			// The form does not edit the border.
			saved.Border.Color = monster.Border.Color;
			using (MonsterPropertiesForm form = new MonsterPropertiesForm())
			{
				form.LoadValues(monster);
				form.SaveValues(saved);
			}
			Assert.Equal(monster, saved);
			Assert.Equal(0.5f, saved.ChallengeRating);
			Assert.Equal(MonsterSize.Custom, saved.MonsterSize);
		}

		[Fact]
		public void PropertiesFormSizeButtonSetsTheSize()
		{
			Monster monster = new Monster();
			using (MonsterPropertiesForm form = new MonsterPropertiesForm())
			{
				form.LoadValues(monster);
				DiceTests.Find<System.Windows.Forms.RadioButton>(form, "_SizeRadioHuge").Checked = true;
				form.SaveValues(monster);
			}
			Assert.Equal(new Size(3, 3), monster.Size);
		}

		[Fact]
		public void PartsEditorRebuildsForANewTypeAndOrsSharedBits()
		{
			using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
			using (FlagsEnumCategorized editor = new FlagsEnumCategorized(typeof(MonsterParts), (ulong)MonsterParts.Default))
			{
				form.Controls.Add(editor);
				form.Show();
				// Built for MonsterParts, the editor shows a Name check box.
				Assert.Contains(editor.Controls.OfType<System.Windows.Forms.CheckBox>(), c => c.Text == "Name");

				editor.EnumeratorType = typeof(SharedBits);
				editor.CurrentValue = (ulong)SharedBits.Both;
				System.Windows.Forms.CheckBox other = editor.Controls.OfType<System.Windows.Forms.CheckBox>().Single(c => c.Text == "Other");
				// OnClick is protected, so reflection calls it to act as a user clicking Other.
				typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(other, new object[] { EventArgs.Empty });
				// Clicking Other adds its bit to the current Both value: 0x3 | 0x4 = 0x7.
				Assert.Equal((ulong)(SharedBits.Both | SharedBits.Other), editor.CurrentValue);
			}
		}

		[Fact]
		public void AddMonstersPlacesNumberedClonesInColumns()
		{
			using (BelveZa.CombatGrid.Windows.Forms.CombatGrid grid = new BelveZa.CombatGrid.Windows.Forms.CombatGrid())
			using (AddMonstersInformation info = new AddMonstersInformation())
			{
				info.Count = 4;
				info.Columns = 2;
				info.Spacing = 1;
				info.Enumeration = EnumerationType.End;
				info.EnumerationStart = 1;
				info.Monster.Name = "Goblin";
				info.Monster.ChallengeRating = 0.5f;
				info.Monster.HPTotal = 6;

				grid.AddMonsters(info);

				MonsterSquare[] squares = grid.Controls.OfType<MonsterSquare>().ToArray();
				// Numbering at the end, starting from 1, appends 1 to 4 to the monster's name.
				Assert.Equal(new[] { "Goblin 1", "Goblin 2", "Goblin 3", "Goblin 4" }, squares.Select(s => s.Monster.Name));
				// Two columns put the clones in rows of two: clone i sits at column i mod 2 and
				// row i / 2, so clone 3 lands at (40,40), one 40-pixel step right and one down.
				Assert.Equal(new[] { new Point(0, 0), new Point(40, 0), new Point(0, 40), new Point(40, 40) }, squares.Select(s => s.Location));
				Assert.All(squares, s => Assert.Equal(0.5f, s.Monster.ChallengeRating));
				Assert.All(squares, s => Assert.Equal(6, s.Monster.HPTotal));
				// The numbered names make each monster unequal to the others, so Distinct finds
				// four.
				Assert.Equal(4, squares.Select(s => s.Monster).Distinct().Count());
			}
		}
	}
}
