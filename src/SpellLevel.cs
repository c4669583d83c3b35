/*
 * Holds one spell level's casting figures for a monster and reports each real change to the owning
 * monster through OnValueChanged. The public setters reject negative numbers, turn a null spell
 * list into an empty string and notify only when the value differs. Reset and Clone write the
 * fields directly and send no notification. ToXml writes the values as attributes plus a SpellList
 * child element, and LoadFromXml reads them back through the setters.
 */
using System;
using System.ComponentModel;
using System.Xml;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Stores the details about the offensive spells of a level this monster can cast.
	/// </summary>
	internal class SpellLevel : ICloneable
	{
		/// <summary>
		/// Element name used by the two-argument ToXml; LoadFromXml does not check the node name.
		/// </summary>
		public static string DefaultXmlNodeName = "SpellLevel";
		
		/// <summary>
		/// Owning monster, whose OnValueChanged every setter calls. It is set in the constructor,
		/// which rejects null.
		/// </summary>
		public Monster Parent;
		
		// spell stat details...
		
		private int _Level;
		
		private int _SpellsKnown;
		
		private int _SaveDC;
		
		private int _SpellsPerDay;
		
		private int _BonusSpells;
		
		/// <summary>
		/// Starts empty rather than null, so equality, hashing and XML output need no null checks.
		/// </summary>
		private string _SpellList = String.Empty;
		
        /// <summary>
        /// Initializes a new instance of the <see cref="SpellLevel"/> class.
        /// </summary>
        /// <param name="monster">The containing monster.</param>
        /// <param name="level">The level of spell this collection represents.</param>
		public SpellLevel(Monster monster, int level)
		{
            if (monster == null)
            {
                throw new ArgumentNullException("monster");
            }
            // Zero is allowed; only negative levels are rejected.
            if (level < 0)
            {
                throw new ArgumentOutOfRangeException("level");
            }
            this.Parent = monster;
			this._Level = level;
		}
		
		/// <summary>
		/// Gets the spell level.
		/// </summary>
		[Description("The spell level.")]
		public int Level
		{
			get { return this._Level; }
		}

		/// <summary>
		/// Internal use only: sets the spell level.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SetLevel
		{
			// Write-only and hidden from designers, so Level stays read-only in property grids
			// while loading code can still change it with validation and notification.
			set
			{
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value != this._Level)
                {
                    this._Level = value;
                    this.Parent.OnValueChanged(EventArgs.Empty);
                }
			}
		}
		
		/// <summary>
		/// Gets or sets the number of spells of this level are known.
		/// </summary>
		[DefaultValue(0)]
		[Description("The number of spells of this level are known.")]
		public int SpellsKnown
		{
			get { return this._SpellsKnown; }
			set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value != this._SpellsKnown)
                {
                    this._SpellsKnown = value;
                    this.Parent.OnValueChanged(EventArgs.Empty);
                }
            }
		}
		
		/// <summary>
		/// Gets or sets the spell save DC for spells of this level.
		/// </summary>
		[Description("The spell save DC for spells of this level.")]
		[DefaultValue(0)]
		public int SaveDC
		{
			get { return this._SaveDC; }
			set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value != this._SaveDC)
                {
                    this._SaveDC = value;
                    this.Parent.OnValueChanged(EventArgs.Empty);
                }
            }
		}
		
		/// <summary>
		/// Gets or sets the number of spells of this level that can be cast per day.
		/// </summary>
		[DefaultValue(0)]
		[Description("The number of spells of this level that can be cast per day.")]
		public int SpellsPerDay
		{
			get { return this._SpellsPerDay; }
			set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value != this._SpellsPerDay)
                {
                    this._SpellsPerDay = value;
                    this.Parent.OnValueChanged(EventArgs.Empty);
                }
            }
		}
		
		/// <summary>
		/// Gets or sets the number of bonus spells of this level that can be cast per day.
		/// </summary>
        [Description("The number of bonus spells of this level that can be cast per day.")]
		[DefaultValue(0)]
		public int BonusSpells
		{
			get { return this._BonusSpells; }
			set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value != this._BonusSpells)
                {
                    this._BonusSpells = value;
                    this.Parent.OnValueChanged(EventArgs.Empty);
                }
            }
		}
		
		/// <summary>
		/// Gets or sets the spell list.
		/// </summary>
		[Description("The spell list.")]
		[DefaultValue("")]
		public string SpellList
		{
			get { return this._SpellList; }
			set
            {
                if (value == null)
                {
                    value = String.Empty;
                }
                // Ordinal string comparison decides whether a notification is raised.
                if (value != this._SpellList)
                {
                    this._SpellList = value;
                    this.Parent.OnValueChanged(EventArgs.Empty);
                }
            }
		}
		
		/// <summary>
		/// Clears every figure but keeps Level and Parent. It writes the fields directly, so no
		/// OnValueChanged is raised.
		/// </summary>
		public void Reset()
		{
			this._SpellsKnown = 0;
			this._SaveDC = 0;
			this._SpellsPerDay = 0;
			this._BonusSpells = 0;
			this._SpellList = String.Empty;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, obj))
			{
				return true;
			}
			// Only the exact SpellLevel type matches. Parent is not compared, so levels of
			// different monsters with the same figures are equal.
			if (obj.GetType() == typeof(SpellLevel))
			{
				SpellLevel level = (SpellLevel)obj;
				return level.Level == this.Level
				&& level.SpellsKnown == this.SpellsKnown
				&& level.SaveDC == this.SaveDC
				&& level.SpellsPerDay == this.SpellsPerDay
				&& level.BonusSpells == this.BonusSpells
				&& level.SpellList == this.SpellList;
			}
			return false;
		}
		
		/// <summary>
		/// Combines the same fields that Equals uses, so equal levels hash alike; because the
		/// fields are mutable, the hash follows their current values. With XOR, equal field values
		/// cancel: SpellsKnown 3 and SaveDC 3 together contribute nothing.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Level.GetHashCode()
				^ this.SpellsKnown.GetHashCode()
				^ this.SaveDC.GetHashCode()
				^ this.SpellsPerDay.GetHashCode()
				^ this.BonusSpells.GetHashCode()
				^ this.SpellList.GetHashCode();
		}
		
		/// <summary>
		/// Two null references are equal. A null left operand with a non-null right one is not, and
		/// a non-null left operand defers to Equals, which returns false for null.
		/// </summary>
		public static bool operator ==(SpellLevel left, SpellLevel right)
		{
			if (object.ReferenceEquals(left, null))
			{
				return object.ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}
		
		public static bool operator !=(SpellLevel left, SpellLevel right)
		{
			return !(left == right);
		}
		
        public XmlElement ToXml(IFormatProvider provider, XmlDocument doc)
        {
            return ToXml(provider, doc, SpellLevel.DefaultXmlNodeName);
        }
        
        /// <summary>
        /// The element is created by doc but not attached, so the caller appends it. Numbers are
        /// formatted with the given provider; a null provider means the current culture.
        /// </summary>
        public XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName)
        {
            if (doc == null)
            {
                throw new ArgumentNullException("doc");
            }
            if (nodeName == null)
            {
                throw new ArgumentNullException("nodeName");
            }
            if (nodeName.Length <= 0)
            {
                throw new ArgumentException("Value can not be empty.", "nodeName");
            }
            XmlElement node = doc.CreateElement(nodeName);
            XmlHelper.AppendAttribute(doc, node, "Level", Level.ToString(provider));
            XmlHelper.AppendAttribute(doc, node, "SpellsKnown", this.SpellsKnown.ToString(provider));
            XmlHelper.AppendAttribute(doc, node, "SaveDC", this.SaveDC.ToString(provider));
            XmlHelper.AppendAttribute(doc, node, "SpellsPerDay", this.SpellsPerDay.ToString(provider));
            XmlHelper.AppendAttribute(doc, node, "BonusSpells", this.BonusSpells.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, node, "SpellList", this.SpellList);
            return node;
        }
        
        /// <summary>
        /// A null node leaves everything unchanged. Values go through the setters with Level first,
        /// so each changed field raises its own notification. A negative parsed value throws
        /// ArgumentOutOfRangeException partway through, leaving the earlier fields already updated.
        /// Missing attributes or elements reach the parser as empty strings.
        /// </summary>
        public void LoadFromXml(IFormatProvider provider, XmlNode node)
        {
            if (node != null)
            {
                this.SetLevel = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(node, "Level"), provider);
                this.SpellsKnown = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(node, "SpellsKnown"), provider);
                this.SaveDC = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(node, "SaveDC"), provider);
                this.SpellsPerDay = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(node, "SpellsPerDay"), provider);
                this.BonusSpells = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(node, "BonusSpells"), provider);
                this.SpellList = XmlHelper.GetValue(node, "SpellList");
            }
        }
        
        #region ICloneable Members
        
        object ICloneable.Clone()
        {
            return this.Clone();
        }
        
        /// <summary>
        /// Makes a shallow copy that shares the same Parent. Fields are copied directly, so no
        /// notification fires, and the copy is equal to the original under Equals.
        /// </summary>
        public SpellLevel Clone()
        {
            SpellLevel level = new SpellLevel(this.Parent, this._Level);
            level._SpellsKnown = this._SpellsKnown;
            level._SaveDC = this._SaveDC;
            level._SpellsPerDay = this._SpellsPerDay;
            level._BonusSpells = this._BonusSpells;
            level._SpellList = this._SpellList;
            return level;
        }
        
        #endregion
	}
}
