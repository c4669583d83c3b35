/*
 * Declares a contract for selectable controls, with bounds and selection events, and an extension
 * that adds move, resize, snap grid and size limit settings with their change events.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BelveZa.CombatGrid.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
	interface ISelectControl
	{
		bool CanSelect { get; set; }
		bool Selected { get; set; }
		Rectangle Bounds { get; }

		event EventHandler CanSelectChanged;
		event EventHandler GotSelect;
		event EventHandler LostSelect;
	}

	/// <summary>
	/// Any IResizeControl is also an ISelectControl, so code that handles selection accepts it
	/// unchanged.
	/// </summary>
	interface IResizeControl : ISelectControl
	{
		ResizeBoxOutline ResizeBoxOutline { get; }
		Size MaximumSize { get; set; }
		Size MinimumSize { get; set; }
		Size SnapGridSize { get; set; }
		bool CanMove { get; set; }
		bool CanResize { get; set; }

		event EventHandler SnapGridSizeChanged;
		event EventHandler MaximumSizeChanged;
		event EventHandler MinimumSizeChanged;
	}
}
