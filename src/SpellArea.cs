/*
 * Abstract base for a grid shape that marks a spell's area, carrying a name and notes and writing
 * itself to RTF and XML. Subclasses supply the geometry in CreateSpellArea. Draw calls it lazily
 * while CreateFlag is set, then clears the flag so later draws reuse the built path. CopyTo and
 * LoadFromXml transfer the same text, fill and border values that ToXml writes, and both text
 * setters feed the shared TextValueChanged event.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using BelveZa.CombatGrid.Drawing;
using BelveZa.CombatGrid.Windows.Forms;
using System.ComponentModel;
namespace BelveZa.CombatGrid {
	internal abstract class SpellArea : BelveZa.CombatGrid.Drawing.Shape {
		/// <summary>
		/// Element name used by the two-argument ToXml; LoadFromXml never checks a node's name, so
		/// any element with the matching children loads.
		/// </summary>
		public const string DefaultXmlNodeName = "Spell";
		private string _SpellName;
		private string _SpellNotes;
		/// <summary>
		/// Backing delegate for TextValueChanged, raised by both the SpellName and SpellNotes
		/// setters.
		/// </summary>
		private System.EventHandler _OnTextValueChanged;
		/// <summary>
		/// Starts true so the first Draw builds the geometry.
		/// </summary>
		private bool _CreateFlag = true;
		protected SpellArea() {
			this.FillColor = Defaults.SpellColor;
			this.Transparency = Defaults.SpellTransparency;
		}
		/// <summary>
		/// The Synchronized attribute makes add and remove lock on this instance while the delegate
		/// is combined or removed.
		/// </summary>
		public event System.EventHandler TextValueChanged {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this._OnTextValueChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this._OnTextValueChanged -= value;
			}
		}
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("The name of the spell associated with this spell area.")]
		public string SpellName {
			get {
				return this._SpellName;
			}
			set {
				// Null is stored as empty text, but the field itself stays null until the first
				// assignment, so a new instance's getter returns null.
				if (null == value) {
					value = string.Empty;
				}
				// The event fires only on a real change; assigning "" to a new instance counts as
				// a change from null and fires it.
				if (value != this._SpellName) {
					this._SpellName = value;
					if (null != this._OnTextValueChanged) {
						this._OnTextValueChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("The notes for the spell associated with this spell area.")]
		public string SpellNotes {
			get {
				return this._SpellNotes;
			}
			set {
				if (null == value) {
					value = string.Empty;
				}
				if (value != this._SpellNotes) {
					this._SpellNotes = value;
					if (null != this._OnTextValueChanged) {
						this._OnTextValueChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Read by Draw to decide whether CreateSpellArea must run; CopyTo sets it on the target.
		/// </summary>
		protected bool CreateFlag {
			get {
				return this._CreateFlag;
			}
			set {
				this._CreateFlag = value;
			}
		}
		public virtual void CopyTo(object obj) {
			if (null == obj) {
				throw new System.ArgumentNullException("obj");
			}
			// Any SpellArea subclass is accepted as the target, including one of a different
			// subclass than this.
			BelveZa.CombatGrid.SpellArea area = obj as BelveZa.CombatGrid.SpellArea;
			if (null == area) {
				throw new System.ArgumentException("Must derive from type 'SpellArea'.", "obj");
			}
			area.SpellName = this.SpellName;
			area.SpellNotes = this.SpellNotes;
			// Makes the target run its own CreateSpellArea on its next Draw, even though its path
			// is assigned just below.
			area.CreateFlag = true;
			area.Border.Width = this.Border.Width;
			area.Border.Style = this.Border.Style;
			area.Border.Color = this.Border.Color;
			area.FillColor = this.FillColor;
			area.Transparency = this.Transparency;
			// The path is cloned so the two shapes never share one GraphicsPath object.
			area.SetPath((System.Drawing.Drawing2D.GraphicsPath)this.Path.Clone());
		}
		public override void Draw(System.Drawing.Graphics graphics, int x, int y) {
			// Uses the default grid square size, so x and y are grid cells, not pixels.
			this.Draw(graphics, x, y, BelveZa.CombatGrid.Defaults.GridSquareSize);
		}
		public virtual void Draw(System.Drawing.Graphics graphics, int x, int y, System.Drawing.Size gridSquarePixelSize) {
			// Geometry is built with the square size passed to the first Draw after the flag was
			// set; later calls with another size reuse that geometry until the flag is set again.
			if (this.CreateFlag) {
				this.CreateSpellArea(gridSquarePixelSize);
				this.CreateFlag = false;
			}
			// Grid cell to pixel: with a 20 by 20 square, cell (3, 2) is drawn at pixel (60, 40).
			base.Draw(graphics, x * gridSquarePixelSize.Width, y * gridSquarePixelSize.Height);
		}
		public abstract object Clone();
		protected abstract void CreateSpellArea(System.Drawing.Size gridSquarePixelSize);
		protected abstract void RotateClockwise();
		protected abstract void RotateCounterclockwise();
		public string ToRtf() {
			// \fs16 is in half points, so the text is 8-point Verdana. The name is bold in its own
			// paragraph, with the notes below it, one paragraph for each of their lines.
			StringBuilder sb = new StringBuilder("{\\rtf1\\ansi{\\fonttbl{\\f0\\fswiss Verdana;}}\n\\f0\\fs16\\pard ");
			sb.Append("{\\b ").Append(RtfHelper.Escape(this.SpellName)).Append("}\\par\n");
			// Each newline in the escaped notes becomes a paragraph break, and the trailing \par
			// ends the last line.
			sb.Append(RtfHelper.Escape(this.SpellNotes).Replace("\n", "\\par\n")).Append("\\par\n");
			sb.Append("}");
			return sb.ToString();
		}
		public virtual System.Xml.XmlElement ToXml(System.IFormatProvider provider, System.Xml.XmlDocument doc) {
			return this.ToXml(provider, doc, DefaultXmlNodeName);
		}
		/// <summary>
		/// Throws for a null document or for a null or empty element name.
		/// </summary>
		public virtual System.Xml.XmlElement ToXml(System.IFormatProvider provider, System.Xml.XmlDocument doc, string nodeName) {
			if (null == doc) {
				throw new System.ArgumentNullException("doc");
			}
			if (null == nodeName) {
				throw new System.ArgumentNullException("nodeName");
			}
			if (nodeName.Length <= 0) {
				throw new System.ArgumentException("Value can not be empty.", "nodeName");
			}
			System.Xml.XmlElement node = doc.CreateElement(nodeName);
			XmlHelper.AppendChildTextNode(doc, node, "Name", this.SpellName);
			System.Xml.XmlElement e = doc.CreateElement("FillColor");
			XmlHelper.AppendAttribute(doc, e, "R", this.FillColor.R.ToString(provider));
			XmlHelper.AppendAttribute(doc, e, "G", this.FillColor.G.ToString(provider));
			XmlHelper.AppendAttribute(doc, e, "B", this.FillColor.B.ToString(provider));
			// The fill element's A attribute holds Transparency, not the fill color's alpha; the
			// border's A is its color's own alpha.
			XmlHelper.AppendAttribute(doc, e, "A", this.Transparency.ToString(provider));
			node.AppendChild(e);
			System.Xml.XmlElement e2 = doc.CreateElement("Border");
			XmlHelper.AppendAttribute(doc, e2, "Width", this.Border.Width.ToString(provider));
			// The style is written as its enum name, which LoadFromXml reads back with Enum.Parse.
			XmlHelper.AppendAttribute(doc, e2, "Style", this.Border.Style.ToString());
			XmlHelper.AppendAttribute(doc, e2, "R", this.Border.Color.R.ToString(provider));
			XmlHelper.AppendAttribute(doc, e2, "G", this.Border.Color.G.ToString(provider));
			XmlHelper.AppendAttribute(doc, e2, "B", this.Border.Color.B.ToString(provider));
			XmlHelper.AppendAttribute(doc, e2, "A", this.Border.Color.A.ToString(provider));
			node.AppendChild(e2);
			XmlHelper.AppendChildTextNode(doc, node, "Notes", this.SpellNotes);
			return node;
		}
		public virtual void LoadFromXml(System.IFormatProvider provider, System.Xml.XmlNode node) {
			// A null node leaves the area unchanged.
			if (node != null) {
				// Locked stays true for all the assignments below and is cleared only after the
				// last one.
				this.Locked = true;
				this.SpellName = XmlHelper.GetValue(node, "Name");
				System.Xml.XmlNode fill = node.SelectSingleNode("FillColor");
				int r = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(fill, "R"), provider);
				int g = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(fill, "G"), provider);
				int b = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(fill, "B"), provider);
				int a = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(fill, "A"), provider);
				// Color.FromArgb throws if a component lies outside 0 to 255; the fill is rebuilt
				// opaque and the saved alpha goes to Transparency instead.
				this.FillColor = System.Drawing.Color.FromArgb(r, g, b);
				// The cast keeps only the low byte, so 300 would become 44.
				this.Transparency = (byte)a;
				System.Xml.XmlNode border = node.SelectSingleNode("Border");
				r = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "R"), provider);
				g = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "G"), provider);
				b = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "B"), provider);
				a = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "A"), provider);
				this.Border.Width = ParseHelper.TryParseStringToFloat(XmlHelper.GetAttribute(border, "Width"), provider);
				// Enum.Parse matches the names ToXml writes and throws on an unknown name.
				this.Border.Style = (BelveZa.CombatGrid.Drawing.AreaBorderStyle)System.Enum.Parse(typeof(BelveZa.CombatGrid.Drawing.AreaBorderStyle), XmlHelper.GetAttribute(border, "Style"));
				this.Border.Color = System.Drawing.Color.FromArgb(a, r, g, b);
				this.SpellNotes = XmlHelper.GetValue(node, "Notes");
				this.Locked = false;
			}
		}
	}
}
