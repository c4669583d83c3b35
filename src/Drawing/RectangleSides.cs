/*
 * Bit flags for rectangle sides; All, 0xf, is exactly Left, Right, Top and Bottom combined.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace BelveZa.CombatGrid.Drawing
{
	[Flags]
	enum RectangleSides
	{
		[Browsable( false )]
		None = 0,
		Left = 0x1,
		Right = 0x2,
		Top = 0x4,
		Bottom = 0x8,
		[Browsable( false )]
		All = 0xf
	}
}
