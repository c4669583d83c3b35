using System.Collections.Generic;

namespace BelveZa.CombatGrid.Drawing
{
	/// <summary>
	/// The drawn elements in the order they were added, so later elements paint over earlier
	/// ones. Remove does not dispose: Undo and Redo move the same element between two lists.
	/// </summary>
	internal class DrawElementCollection : List<IDrawElement>
	{
		/// <summary>
		/// Empties the list, first disposing every element when dispose is true.
		/// </summary>
		public void Clear(bool dispose)
		{
			if (dispose)
			{
				foreach (IDrawElement element in this)
				{
					element.Dispose();
				}
			}
			Clear();
		}
	}
}
