using System.Windows.Forms;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// The program's message boxes; the caption is the title of the box.
	/// </summary>
	internal static class MessageBoxes
	{
		public static DialogResult Error(IWin32Window owner, string caption, string text)
		{
			// The argument order differs: MessageBox.Show takes text before caption.
			return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult Alert(IWin32Window owner, string caption, string text)
		{
			return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static DialogResult Information(IWin32Window owner, string caption, string text)
		{
			return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static DialogResult Confirm(IWin32Window owner, string caption, string text)
		{
			// Yes, No and Cancel are offered, so callers get three results, not two.
			return MessageBox.Show(owner, text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}
	}
}
