/*
 * Three eraser sizes, E8x8 through E24x24, with E8x8 as zero default.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;
using BelveZa.CombatGrid.Properties;

namespace BelveZa.CombatGrid.Windows.Forms
{
	enum EraserSize
	{
		E8x8,
		E16x16,
		E24x24
	}
}
