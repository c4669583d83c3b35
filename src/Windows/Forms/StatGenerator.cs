/*
 * Shows a non-modeless dialog that rolls three sets of ability scores. ShowPopup closes and
 * disposes whatever instance the static CurrentPopup holds, then creates and shows a fresh one.
 * The Roll button reads the chosen generation method and re-roll option and writes three formatted
 * sets into the labels.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BelveZa.CombatGrid.Dice;
using BelveZa.CombatGrid.Properties;

namespace BelveZa.CombatGrid.Windows.Forms
{
	internal partial class StatGenerator : Form
	{
		/// <summary>
		/// Stores the current popup instance.
		/// </summary>
		internal static StatGenerator CurrentPopup;

		public StatGenerator()
		{
			InitializeComponent();
			// The items are the enum values themselves, so the roll handler can cast SelectedItem
			// straight back to GenerationMethod.
			_Method.Items.Add(GenerationMethod.Standard);
			_Method.Items.Add(GenerationMethod.EliteArray);
			_Method.Items.Add(GenerationMethod.OrganicCharacters);
			_Method.Items.Add(GenerationMethod.CustomizedAverage);
			_Method.Items.Add(GenerationMethod.RandomAverage);
			_Method.Items.Add(GenerationMethod.HighPowered);
			// Preselecting Standard keeps SelectedItem non-null for that cast, since a
			// DropDownList cannot be cleared by typing.
			_Method.SelectedItem = GenerationMethod.Standard;
		}

		public static void ShowPopup(IWin32Window owner)
		{
			// Make sure the current instance is closed.
			if (CurrentPopup != null)
			{
				CurrentPopup.Close();
				CurrentPopup.Dispose();
				CurrentPopup = null;
			}

			// Create a new popup.
			CurrentPopup = new StatGenerator();
			CurrentPopup.Show(owner);
		}

		private void _OnStatRollButtonClick(object sender, EventArgs e)
		{
			// None stays the result if no radio button is checked.
			RollMode reRollMode = RollMode.None;
			GenerationMethod method = (GenerationMethod)_Method.SelectedItem;

			// Calculate our re-roll mode.
			if (_NoReRolls.Checked)
			{
				reRollMode = RollMode.None;
			}
			else if (_ReRoll1s.Checked)
			{
				reRollMode = RollMode.RerollOnes;
			}
			else if (_ReRoll2s.Checked)
			{
				reRollMode = RollMode.RerollTwos;
			}
			else if (_HalfOrBetter.Checked)
			{
				reRollMode = RollMode.HalfOrBetter;
			}

			// Calculate the rolls.
			_Set1.Text = DiceRollHelper.RollSet(method, reRollMode)
				.ToString(method, CultureInfo.CurrentCulture);
			// Each set calls RollSet anew, so the three sets are rolled separately.
			_Set2.Text = DiceRollHelper.RollSet(method, reRollMode)
				.ToString(method, CultureInfo.CurrentCulture);
			_Set3.Text = DiceRollHelper.RollSet(method, reRollMode)
				.ToString(method, CultureInfo.CurrentCulture);
		}

		private void _OnDoneButtonClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
