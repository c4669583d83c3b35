using System.Windows.Forms;
using BelveZa.CombatGrid.Dice;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// Rolls a monster's hit dice with a modifier per die (e.g. Constitution) and lists each die
	/// and the total hit points.
	/// </summary>
	internal class HDRoller : MassDiceRoller
	{
		/// <summary>
		/// Only one roller is open at a time; ShowPopup closes and disposes the previous one before
		/// replacing it.
		/// </summary>
		internal static new HDRoller CurrentPopup;

		public HDRoller()
		{
			InitializeComponent();
			_DiceType.SelectedItem = DiceType.D8;
		}

		public static new void ShowPopup(IWin32Window owner)
		{
			if (CurrentPopup != null)
			{
				CurrentPopup.Close();
				CurrentPopup.Dispose();
				CurrentPopup = null;
			}

			CurrentPopup = new HDRoller();
			CurrentPopup.Show(owner);
		}

		/// <summary>
		/// The modifier counts once for every hit die.
		/// </summary>
		protected override int GetTotalModifier(int modifier, int count)
		{
			return modifier * count;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this._DiceCountLabel.Text = "Number of Hit Dice:";
			this._ModifierLabel.Text = "Modifier per Die:";
			this._TotalLabel.Text = "Hit Points:";
			this.Name = "HDRoller";
			this.Text = "Hit Dice Roller";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
