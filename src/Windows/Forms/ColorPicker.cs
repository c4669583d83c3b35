using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// Shows the selected colour as a swatch; a click, Enter or Space opens a ColorDialog seeded
	/// with it to pick another. The control's Text is not painted.
	/// </summary>
	internal class ColorPicker : Control
	{
		private Color _SelectedColor = Color.Black;

		public ColorPicker()
		{
			// Painting everything in OnPaint into a double buffer draws the swatch without
			// flicker.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// ResizeRedraw repaints the whole swatch after a resize, and Selectable lets the
			// control take focus.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			TabStop = true;
		}

		[Category("Appearance")]
		[Description("The color shown and chosen by the picker.")]
		[DefaultValue(typeof(Color), "Black")]
		public Color SelectedColor
		{
			get { return _SelectedColor; }
			set
			{
				_SelectedColor = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (SolidBrush brush = new SolidBrush(_SelectedColor))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			if (Focused)
			{
				ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -2, -2));
			}
			base.OnPaint(e);
		}

		protected override void OnGotFocus(System.EventArgs e)
		{
			// Repainting draws the focus rectangle.
			Invalidate();
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(System.EventArgs e)
		{
			// Repainting removes the focus rectangle.
			Invalidate();
			base.OnLostFocus(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A click moves focus here, so the focus rectangle shows behind the dialog.
			Focus();
			base.OnMouseDown(e);
		}

		protected override void OnClick(System.EventArgs e)
		{
			// Click handlers run before the dialog opens.
			base.OnClick(e);
			_ChooseColor();
		}

		/// <summary>
		/// Enter reaches the picker instead of the form's accept button.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Enter || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
			{
				_ChooseColor();
			}
		}

		private void _ChooseColor()
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.FullOpen = true;
				dialog.Color = _SelectedColor;
				// Cancelling the dialog keeps the old colour. Setting through the property
				// repaints the swatch.
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					SelectedColor = dialog.Color;
				}
			}
		}
	}
}
