using System.ComponentModel;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Shows an object as an expandable node of its properties in a PropertyGrid.
	/// </summary>
	internal class SimpleTypeConverter : ExpandableObjectConverter
	{
	}
}
