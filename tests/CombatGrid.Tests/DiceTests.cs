/*
 * Checks the dice code in two ways: DiceRollHelper and MassDiceRoller.GetSides are called
 * directly, while the roller forms are shown, filled through their named child controls and read
 * back from their result text. The assembly attribute runs every test in the assembly one after
 * another, so tests that show windows or hook the shared Application.Idle event never overlap.
 * Find is the control lookup the other test classes reuse.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelveZa.CombatGrid.Dice;
using BelveZa.CombatGrid.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelveZa.CombatGrid.Tests
{
	public class DiceTests
	{
		[Fact]
		public void AbilityGeneratorStandardSetIsSortedAndInRange()
		{
			GeneratedSet set = DiceRollHelper.RollSet(GenerationMethod.Standard, RollMode.None);
			int[] stats = { set.Roll1, set.Roll2, set.Roll3, set.Roll4, set.Roll5, set.Roll6 };
			Assert.All(stats, s => Assert.InRange(s, 3, 18));
			// Comparing against an ascending copy checks that the six rolls come back sorted from
			// lowest to highest.
			Assert.Equal(stats.OrderBy(s => s), stats);
		}

		[Fact]
		public void RollModesRaiseLowRolls()
		{
			// Over 200 rolls each, any face below the asserted floor would almost surely appear;
			// on a d7, half or better gives a floor of 4, which is 7 / 2 = 3.5 rounded up.
			Assert.All(DiceRollHelper.RollDice(200, 7, RollMode.HalfOrBetter), r => Assert.InRange(r, 4, 7));
			Assert.All(DiceRollHelper.RollDice(200, 6, RollMode.RerollOnes), r => Assert.InRange(r, 2, 6));
			Assert.All(DiceRollHelper.RollDice(200, 6, RollMode.RerollTwos), r => Assert.InRange(r, 3, 6));
		}

		[Fact]
		public void DieTypesMapToTheirSides()
		{
			// Enum.GetValues lists the values in ascending numeric order, so the expected sides
			// pair with DiceType in that order, and the first value maps to 0.
			int[] sides = Enum.GetValues(typeof(DiceType)).Cast<DiceType>().Select(MassDiceRoller.GetSides).ToArray();
			Assert.Equal(new[] { 0, 3, 4, 6, 8, 10, 12, 20, 100 }, sides);
		}

		[Fact]
		public void MassDiceRollerListsEachDieAndTheTotalWithTheModifier()
		{
			using (MassDiceRoller form = new MassDiceRoller())
			{
				int[] rolls = Roll(form, 10, DiceType.D6, 2, null);
				Assert.Equal(10, rolls.Length);
				Assert.All(rolls, r => Assert.InRange(r, 1, 6));
				// The modifier is added once to the sum of the listed dice: ten rolls summing 35
				// with modifier 2 show 37.
				Assert.Equal((rolls.Sum() + 2).ToString(), Find<Label>(form, "_Total").Text);
			}
		}

		[Fact]
		public void MassDiceRollerRollsACustomDie()
		{
			using (MassDiceRoller form = new MassDiceRoller())
			{
				int[] rolls = Roll(form, 300, DiceType.Custom, 0, "_HalfOrBetter", 7);
				Assert.All(rolls, r => Assert.InRange(r, 4, 7));
				// A maximum of 7 shows that the custom side count is used; with four possible
				// faces, the chance that 300 rolls never give 7 is (3/4)^300, practically zero.
				Assert.Equal(7, rolls.Max());
			}
		}

		[Fact]
		public void HitDiceRollerAddsTheModifierForEveryDie()
		{
			using (HDRoller form = new HDRoller())
			{
				int[] rolls = Roll(form, 5, DiceType.D8, 1, "_HalfOrBetter");
				Assert.Equal(5, rolls.Length);
				Assert.All(rolls, r => Assert.InRange(r, 4, 8));
				// HDRoller passes to Roll as a MassDiceRoller, but here the modifier counts per
				// die: five d8 at +1 add 5 to the sum.
				Assert.Equal((rolls.Sum() + 5).ToString(), Find<Label>(form, "_Total").Text);
			}
		}

		[Fact]
		public void MonsterAttacksRollOneFirstAttackWhenTheCountIsZero()
		{
			// BAB 16 adds one attack at each of the three iterative steps.
			AttackRoll[] rolls = DiceRollHelper.RollMonsterAttacks(16, 2, 10, 20, 0);
			// One first attack plus one for each of the three steps gives 4 rolls.
			Assert.Equal(4, rolls.Length);
			Assert.All(rolls, r => Assert.InRange(r.DiceRollResult, 1, 20));
		}

		[Fact]
		public void MassAttackRollerCountsEachResultByTheAttackRules()
		{
			using (MassAttackRoller form = new MassAttackRoller())
			{
				form.Show();
				Find<NumericUpDown>(form, "_MARollNum").Value = 2000;
				Find<NumericUpDown>(form, "_MARollMod").Value = 0;
				Find<NumericUpDown>(form, "_MANumToBeat").Value = 15;
				// A target of 15 and a critical range from 19 make all four kinds possible, and
				// over 2000 rolls even a 1-in-20 result is near certain to appear.
				Find<NumericUpDown>(form, "_MACrit").Value = 19;
				((Button)form.AcceptButton).PerformClick();

				// With no modifier the total is the natural d20.
				var results = Find<RichTextBox>(form, "_MAResults").Lines.Where(l => l.Length > 0)
					.Select(l => Regex.Match(l, @"^Roll \d+:\s+(\d+) (.+)$"))
					.Select(m => new { Total = int.Parse(m.Groups[1].Value), Result = m.Groups[2].Value }).ToArray();
				Assert.Equal(2000, results.Length);
				string[] kinds = { "Hit", "Critical Hit", "Miss", "Critical Miss" };
				string[] totals = { "_MATotalHits", "_MATotalCritHits", "_MATotalMisses", "_MATotalCritMisses" };
				for (int i = 0; i < kinds.Length; i++)
				{
					// Each count must be above zero, so the range checks below are not empty, and
					// must match its total label.
					int count = results.Count(r => r.Result == kinds[i]);
					Assert.True(count > 0, kinds[i]);
					Assert.Equal(count.ToString(), Find<Label>(form, totals[i]).Text);
				}
				Assert.All(results.Where(r => r.Result == "Hit"), r => Assert.InRange(r.Total, 15, 20));
				Assert.All(results.Where(r => r.Result == "Critical Hit"), r => Assert.InRange(r.Total, 19, 20));
				Assert.All(results.Where(r => r.Result == "Miss"), r => Assert.InRange(r.Total, 1, 14));
				Assert.All(results.Where(r => r.Result == "Critical Miss"), r => Assert.Equal(1, r.Total));
			}
		}

		/// <summary>
		/// Fills the form's inputs, presses its accept button (Roll) and reads back the listed dice.
		/// </summary>
		private static int[] Roll(MassDiceRoller form, int count, DiceType type, int modifier, string mode, int sides = 6)
		{
			form.Show();
			Find<NumericUpDown>(form, "_DiceCount").Value = count;
			Find<ComboBox>(form, "_DiceType").SelectedItem = type;
			Find<NumericUpDown>(form, "_Sides").Value = sides;
			Find<NumericUpDown>(form, "_Modifier").Value = modifier;
			if (mode != null)
				Find<RadioButton>(form, mode).Checked = true;
			((Button)form.AcceptButton).PerformClick();
			// Each result line holds its roll after the first colon; blank lines are skipped.
			return Find<TextBox>(form, "_Results").Lines.Where(l => l.Length > 0)
				.Select(l => int.Parse(l.Substring(l.IndexOf(':') + 1))).ToArray();
		}

		internal static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}
	}
}
