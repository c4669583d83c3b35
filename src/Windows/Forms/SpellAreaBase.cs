using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// The base control of a spell area on the grid: it is selected and moved, shows a tooltip and
	/// writes itself into a map. Its size comes from the spell, so it is not resized with handles.
	/// </summary>
	internal abstract class SpellAreaBase : ResizeControl, IXmlObject
	{
		private RtfTooltip _Tooltip;

		/// <summary>
		/// Creates the tooltip only; the spell's text is set by the derived control once it has
		/// its layout. The background is transparent, so the map shows around and through the
		/// spell.
		/// </summary>
		public SpellAreaBase()
		{
			BackColor = Color.Transparent;
			_Tooltip = new RtfTooltip();
			_Tooltip.AnchorTo(this);
		}

		/// <summary>
		/// Occurs when a value of the spell changes.
		/// </summary>
		public event EventHandler SpellValueChanged;

		public RtfTooltip Tooltip
		{
			get { return _Tooltip; }
		}

		public override bool CanResize { get { return false; } set { } }

		protected void OnSpellValueChanged(EventArgs e)
		{
			if (SpellValueChanged != null)
				SpellValueChanged(this, e);
		}

		protected abstract void UpdateTooltipText();

		public virtual XmlElement ToXml(IFormatProvider provider, XmlDocument doc)
		{
			return ToXml(provider, doc, SpellArea.DefaultXmlNodeName);
		}

		public abstract XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName);

		public abstract void LoadFromXml(IFormatProvider provider, XmlNode node);

		protected override void OnMouseEnter(EventArgs e)
		{
			if (!IsMoving)
				Tooltip.Show();

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			Tooltip.Hide();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (IsMoving)
				Tooltip.Hide();

			base.OnMouseMove(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Tooltip.Dispose();

			base.Dispose(disposing);
		}
	}
}
