/*
 * Three-value enumeration whose zero default is None, followed by Beginning and End.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace BelveZa.CombatGrid.Windows.Forms
{
	enum EnumerationType
	{
		None,
		Beginning,
		End
	}
}
