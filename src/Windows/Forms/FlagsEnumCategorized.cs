/*
 * Shows a Flags enum type as a panel of checkboxes grouped by category, plus a drop-down of named
 * whole values, and keeps them in step with one numeric value. When a layout pass runs with a
 * rebuild pending, CreateCheckList reads each enum field's attributes by reflection. It builds
 * ListCategory and ListCategoryItem models and adds one control per model, with the model in the
 * control's Tag. User clicks change the models, UpdateCurrentValue ORs the checked bits into the
 * current value, and UpdateCheckValues copies model state back into the controls. Setting
 * CurrentValue runs the opposite path, deriving check states from the bits first.
 */
#region Using Directives

using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;

#endregion

namespace BelveZa.CombatGrid.Windows.Forms {
public class FlagsEnumCategorized : Panel {
	private Type _EnumeratorType = null;
	private int _Indent;
	private object _CurrentValue;
	/// <summary>
	/// Set while UpdateCheckValues pushes model state into the controls, so the event handlers
	/// ignore anything raised in that window.
	/// </summary>
	private bool _UpdateFlag = false;
	/// <summary>
	/// True when the controls must be rebuilt from the enum type. It starts true so the first
	/// layout pass builds them, and CreateCheckList clears it.
	/// </summary>
	private bool _CreateFlag = true;
	/// <summary>
	/// Keeps the click handlers from re-entering while one of them is changing a model.
	/// </summary>
	private bool _CheckFlag = false;
	private ToolTip _Tooltip = new ToolTip();
	private ListCategoryItemCollection _TopLevelItems = new ListCategoryItemCollection();
	private ListCategoryCollection _Categories = new ListCategoryCollection();
	private ComboBox _TopLevelSelect = new ComboBox();
	/// <summary>
	/// Drop-down entry shown when the current value matches no named top-level value. Its value 0
	/// is never applied, because the selection handler skips this entry.
	/// </summary>
	private	ListCategoryItem _Custom = new ListCategoryItem(null, 0, "Custom", string.Empty, false);

	/// <summary>
	/// Leaves the enum type unset, so CreateCheckList does nothing until EnumeratorType is
	/// assigned.
	/// </summary>
	public FlagsEnumCategorized() {
		_Indent = 25;
		_CurrentValue = 0;

		_TopLevelSelect.DropDownStyle = ComboBoxStyle.DropDownList;
		_TopLevelSelect.Location = new Point(0, 0);
		_TopLevelSelect.Size = new Size(200, 21);
		_TopLevelSelect.SelectionChangeCommitted += new EventHandler(_TopLevelSelectSelectedIndexChanged);
	}
	public FlagsEnumCategorized(Type enumeratorType, object currentValue) : this(enumeratorType, currentValue, 25) {
	}
	/// <summary>
	/// Rejects types that are not enums or that lack FlagsAttribute, and clamps a negative indent
	/// to 0. The controls are built later, on the first layout pass.
	/// </summary>
	public FlagsEnumCategorized(Type enumeratorType, object currentValue, int indent) {
		if(enumeratorType == null) {
			throw new ArgumentNullException("enumeratorType");
		}
		if(!enumeratorType.IsEnum) {
			throw new ArgumentException("The value must be an enumerator type.", "enumeratorType");
		}
		FlagsAttribute[] arr = (FlagsAttribute[]) enumeratorType.GetCustomAttributes(
				typeof(FlagsAttribute), false);
		if(arr == null || arr.Length <= 0) {
			throw new ArgumentException("The enumerator type must have the FlagsAttribute.", "enumeratorType");
		}
		_EnumeratorType = enumeratorType;
		_CurrentValue = currentValue;
		_Indent = indent < 0 ? 0 : indent;

		_TopLevelSelect.DropDownStyle = ComboBoxStyle.DropDownList;
		_TopLevelSelect.Location = new Point(0, 0);
		_TopLevelSelect.Size = new Size(200, 21);
		_TopLevelSelect.SelectionChangeCommitted += new EventHandler(_TopLevelSelectSelectedIndexChanged);
	}

	#region " Protected Properties "
	[CLSCompliant(false)]
	protected ListCategoryItemCollection TopLevelItems {
		get { return _TopLevelItems; }
	}
	[CLSCompliant(false)]
	protected ListCategoryCollection Categories {
		get { return _Categories; }
	}
	protected ToolTip Tooltip {
		get { return _Tooltip; }
	}
	#endregion

	#region " Public Properties "
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Type EnumeratorType {
		get { return _EnumeratorType; }
		set {
			if(value == null) {
				throw new ArgumentNullException("value");
			}
			// Assigning the same type does nothing. A new type marks a rebuild and forces a layout
			// pass, which runs CreateCheckList through OnLayout.
			if(value != _EnumeratorType) {
				if(!value.IsEnum) {
					throw new ArgumentException("The value must be an enumerator type.", "value");
				}
				FlagsAttribute[] arr = (FlagsAttribute[]) value.GetCustomAttributes(
						typeof(FlagsAttribute), false);
				if(arr == null || arr.Length <= 0) {
					throw new ArgumentException("The enumerator type must have the FlagsAttribute.", "value");
				}
				_EnumeratorType = value;
				_CreateFlag = true;
				PerformLayout();
			}
		}
	}
	[Category("Appearance")]
	[DefaultValue(25)]
	[Description("The number of pixels to indent the categorized items by.")]
	public int Indent {
		get { return _Indent; }
		set { _Indent = value; }
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public object CurrentValue {
		get { return _CurrentValue; }
		set {
			if(value != _CurrentValue) {
				_CurrentValue = value;
				// The bits set the models first, then the models set the controls; in the reverse
				// order the controls would show stale check states.
				UpdateCategoriesForCurrentValue();
				UpdateCheckValues();
			}
		}
	}
	#endregion

	#region " Private/Protected Methods "
	/// <summary>
	/// Rebuilds the panel by reflection: first a drop-down for fields in category "*", then for
	/// each category a checkbox followed by indented checkboxes for its items, stacked top to
	/// bottom.
	/// </summary>
	protected void CreateCheckList() {
		if(EnumeratorType == null) { return; } // no type specified, nothing to do
		if(!_CreateFlag) { return; } // no need to recreate

		this.SuspendLayout();
		this.Controls.Clear();
		TopLevelItems.Clear();
		// Custom goes into the list before any field, so a value that matches no preset still has
		// an entry to select.
		TopLevelItems.Add(_Custom);
		Categories.Clear();
		ulong curVal = Convert.ToUInt64(CurrentValue);

#region " Create Top Level Items and Categories "
		foreach(string name in Enum.GetNames(EnumeratorType)) {
			// check to see if we should display this item
			FieldInfo fi = EnumeratorType.GetField(name);
			BrowsableAttribute[] ab = (BrowsableAttribute[]) fi.GetCustomAttributes(typeof(BrowsableAttribute), false);
			// A field is shown unless it carries Browsable(false).
			if(ab == null || ab.Length <= 0 || ab[0].Browsable) {// only if this item is visible
				CategoryAttribute[] ac = (CategoryAttribute[]) fi.GetCustomAttributes(typeof(CategoryAttribute), false);
				string cat = (ac != null && ac.Length > 0) ? ac[0].Category : string.Empty;
				if(cat == null) {cat = string.Empty;}
				NameAttribute[] an = (NameAttribute[]) fi.GetCustomAttributes(typeof(NameAttribute), false);
				string dname = (an != null && an.Length > 0) ? an[0].Name : string.Empty;
				// The display text falls back to the field name when the name attribute is absent
				// or empty.
				if(dname == null || dname.Length <= 0) {dname = name;}
				CategoryTitleAttribute[] ad = (CategoryTitleAttribute[]) fi.GetCustomAttributes(typeof(CategoryTitleAttribute), false);
				bool title = (ad != null && ad.Length > 0) ? ad[0].IsCategoryTitle : false;
				DescriptionAttribute[] ae = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
				string desc = (ae != null && ae.Length > 0) ? ae[0].Description : string.Empty;
				if(desc == null) {desc = string.Empty;}
				// Each field value is widened to ulong so that every bit test below works on one
				// type, whatever the enum's underlying type is.
				ulong val = (ulong) Convert.ChangeType(
							Enum.Parse(EnumeratorType, name), typeof(ulong), System.Globalization.CultureInfo.CurrentCulture);

				// Category "*" marks whole preset values for the drop-down rather than checkboxes.
				// Fields with no category go into a category whose name is the empty string.
				if(cat == "*") {
					TopLevelItems.Add(new ListCategoryItem(null, val, dname, desc, false));
				}
				else {
					// Categories are created on first use, so fields that share a category name
					// end up in one ListCategory.
					ListCategory c = Categories.Find(cat);
					if(c == null) {
						c = new ListCategory(cat);
						Categories.Add(c);
					}
					// A title field gets no checkbox of its own; it gives the category its tooltip
					// text and the stored value used when the category has no items.
					if(title) {
						c.Description = desc;
						c.Value = val;
					}
					else {
						c.Items.Add(new ListCategoryItem(c, val, dname, desc, false));
					}
				}
			}
		}
#endregion

		int curHeight = 0;
		// The models take their check states from the current value before any control reads them.
		UpdateCategoriesForCurrentValue();

		if(TopLevelItems.Count > 0) {
			_TopLevelSelect.Items.Clear();
			TopLevelItems.Sort();
			ListCategoryItem tmp = _Custom;
			// If several entries share the current value, the last one in sorted order is
			// selected.
			for(int j = 0; j < TopLevelItems.Count; j++) {
				_TopLevelSelect.Items.Add(TopLevelItems[j]);
				if(TopLevelItems[j].Value == curVal) {
					tmp = TopLevelItems[j];
				}
			}
			_TopLevelSelect.SelectedItem = tmp;
			this.Controls.Add(_TopLevelSelect);
			curHeight += _TopLevelSelect.Height;
		}

		Categories.Sort();
		for(int i = 0; i < Categories.Count; i++) {
			// alpha sort everything
			ListCategory c = Categories[i];
			c.Items.Sort();

#region " Create Categories "
			CheckBox cb = new CheckBox();
			// With AutoCheck off a click leaves the box unchanged, and the handler decides the new
			// state from the model.
			cb.AutoCheck = false;
			cb.AutoSize = true;
			cb.Click += new EventHandler(_OnCategoryCheckClick);
			cb.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			// Adding AutoScrollPosition places each control relative to the scrolled content
			// rather than to the visible area.
			cb.Location = new Point(this.AutoScrollPosition.X, curHeight + this.AutoScrollPosition.Y);
			cb.Text = c.Name;
			cb.Width = this.ClientSize.Width - 1;
			cb.Tag = c;
			this.Controls.Add(cb);
			Tooltip.SetToolTip(cb, c.Description);
			curHeight += cb.Height;
#endregion
#region " Create Items "
			for(int j = 0; j < c.Items.Count; j++) {
				ListCategoryItem item = c.Items[j];
				cb = new CheckBox();
				cb.AutoCheck = false;
				cb.AutoSize = true;
				cb.Click += new EventHandler(_OnItemCheckClick);
				cb.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
				cb.Location = new Point(this.Indent + this.AutoScrollPosition.X, curHeight + this.AutoScrollPosition.Y);
				cb.Text = item.Name;
				cb.Width = this.ClientSize.Width - this.Indent - 1;
				cb.Tag = item;
				this.Controls.Add(cb);
				Tooltip.SetToolTip(cb, item.Description);
				curHeight += cb.Height;
			}
#endregion
		}

		// The height is the sum of the stacked controls; for example, a 21-pixel drop-down plus
		// three 24-pixel boxes gives 93.
		this.Height = curHeight;
		UpdateCheckValues();
		_CreateFlag = false;
		this.ResumeLayout(true);
	}
	protected override void OnLayout(LayoutEventArgs levent) {
		base.OnLayout(levent);
		// Every layout pass calls this, but it returns at once unless a rebuild is pending; the
		// ResumeLayout at its end triggers one more call that stops on the cleared flag.
		CreateCheckList();
	}
	/// <summary>
	/// An item is checked when all of its bits are set in the current value. For example, with 0x5
	/// an item 0x4 is checked, but 0x6 is not, since 0x5 &amp; 0x6 = 0x4. An item with value 0 is
	/// always checked. A category with items gets its state through its items; an empty category
	/// tests its own stored value.
	/// </summary>
	protected void UpdateCategoriesForCurrentValue() {
		// loop through each category
		ulong curVal = Convert.ToUInt64(CurrentValue);
		for(int i = 0; i < Categories.Count; i++) {
			ListCategory cat = Categories[i];

			if(cat.Items.Count > 0) {
				for(int j = 0; j < cat.Items.Count; j++) {
					ListCategoryItem item = cat.Items[j];
					item.Checked = ((curVal & item.Value) == item.Value);
				}
			}
			else {
				cat.Checked = ((curVal & cat.Value) == cat.Value);
			}
		}
	}
	protected void UpdateCurrentValue() {
		// loop through all categories and OR the checked values, so bits that two items share
		// are set once; e.g. 0x3 and 0x2 both checked give 0x3.
		ulong newVal = 0;
		for(int i = 0; i < Categories.Count; i++) {
			ListCategory cat = Categories[i];
			CheckState state = cat.CheckState;
			if(state == CheckState.Checked) {
				// For a fully checked category cat.Value already ORs the checked items;
				// Unchecked categories add nothing.
				newVal |= cat.Value;
			}
			else if(state == CheckState.Indeterminate) {
				for(int j = 0; j < cat.Items.Count; j++) {
					if(cat.Items[j].Checked) {
						newVal |= cat.Items[j].Value;
					}
				}
			}
		}

		_CurrentValue = newVal;
	}
	/// <summary>
	/// Selects the drop-down entry equal to the whole current value, or Custom if none matches. It
	/// then copies each model's state into the checkbox whose Tag holds that model; a category with
	/// items shows the tri-state CheckState, so a partly checked category appears indeterminate.
	/// </summary>
	protected void UpdateCheckValues() {
		_UpdateFlag = true;
		this.SuspendLayout();
		ulong curVal = Convert.ToUInt64(CurrentValue);
		ListCategoryItem sl = _Custom;
		for(int i = 0; i < TopLevelItems.Count; i++) {
			if(TopLevelItems[i].Value == curVal) {
				sl = TopLevelItems[i];
			}
		}
		_TopLevelSelect.SelectedItem = sl;

		for(int i = 0; i < this.Controls.Count; i++) {
			CheckBox cb = this.Controls[i] as CheckBox;
			if(cb != null) {
				ListCategory item = cb.Tag as ListCategory;
				if(item != null) {
					if(item.Items.Count > 0) {
						cb.CheckState = item.CheckState;
					}
					else {
						cb.Checked = item.Checked;
					}
				}
				else {
					ListCategoryItem cat = cb.Tag as ListCategoryItem;
					if(cat != null) {
						cb.Checked = cat.Checked;
					}
				}
			}
		}
		this.ResumeLayout();
		_UpdateFlag = false;
	}
	#endregion
	
	#region " Events "
	/// <summary>
	/// Picking a preset replaces the whole value; picking Custom leaves the value and the
	/// checkboxes as they are.
	/// </summary>
	private void _TopLevelSelectSelectedIndexChanged(object sender, EventArgs e) {
		if(_UpdateFlag) { return; }
		ListCategoryItem item = _TopLevelSelect.SelectedItem as ListCategoryItem;
		if(item != null) {
			if(item != _Custom) {
				_CurrentValue = item.Value;
				UpdateCategoriesForCurrentValue();
				UpdateCheckValues();
			}
		}
	}
	/// <summary>
	/// Because AutoCheck is off, the box still shows its old state. An unchecked category therefore
	/// becomes checked along with all its items, while a checked or indeterminate one is cleared
	/// completely.
	/// </summary>
	private void _OnCategoryCheckClick(object sender, EventArgs e) {
		if(_UpdateFlag || _CheckFlag) { return; }
		_CheckFlag = true;
		CheckBox cb = sender as CheckBox;
		if(cb != null) {
			ListCategory item = cb.Tag as ListCategory;
			if(item != null) {
				item.Checked = (cb.CheckState == CheckState.Unchecked);
			}
		}
		_CheckFlag = false;
		UpdateCurrentValue();
		UpdateCheckValues();
	}
	/// <summary>
	/// The box still shows the state from before the click, so negating it toggles the item, and
	/// that also refreshes its parent's flag.
	/// </summary>
	private void _OnItemCheckClick(object sender, EventArgs e) {
		if(_UpdateFlag || _CheckFlag) { return; }
		_CheckFlag = true;
		CheckBox cb = sender as CheckBox;
		if(cb != null) {
			ListCategoryItem item = cb.Tag as ListCategoryItem;
			if(item != null) {
				item.Checked = (! cb.Checked);
			}
		}
		_CheckFlag = false;
		UpdateCurrentValue();
		UpdateCheckValues();
	}
	#endregion

	#region " Private Helper Methods "
	// private method to check for a power of 2
	private static bool _IsPowerOf2(ulong value) {
		// <= 2 is always true!
		if(value <= 2) { return true; }
		// check for odd values
		if(value % 2 == 1) { return false; }

		// cut value in 1/2 and call this method (recursive)
		return _IsPowerOf2(value / 2);
	}
	#endregion

#region " Inner Classes "
	/// <summary>
	/// Shared model for categories and items: a bit value, a display name, tooltip text and a check
	/// flag. CompareTo orders by Name using culture-sensitive string comparison, and the Sort
	/// method of both collections relies on it.
	/// </summary>
	[CLSCompliant(false)]
	protected abstract class ListCategoryItemBase : System.IComparable {
		// private data fields
		private ulong						_Value		= 0;
		private string						_Name		= string.Empty;
		private string						_Description= string.Empty;
		private bool						_Checked	= false;

		// constructor
		public ListCategoryItemBase(ulong value, string name, string description, bool check) {
			// A null name is refused because ToString, sorting and hashing all read it.
			if(name == null) {
				throw new ArgumentNullException("name");
			}

			_Value = value;
			_Name = name;
			_Description = (description == null) ? string.Empty : description;
			_Checked = check;
		}

		#region " Public Properties "
		public virtual bool Checked {
			get {
				return _Checked;
			}
			set {
				_Checked = value;
			}
		}
		public virtual ulong Value {
			get {
				return _Value;
			}
			set {
				_Value = value;
			}
		}
		public string Name {
			get {
				return _Name;
			}
		}
		public string Description {
			get {
				return _Description;
			}
			set {
				if(value == null) {
					value = string.Empty;
				}
				_Description = value;
			}
		}
		#endregion

		#region " Public Interface "
		public override string ToString() { return Name; }

		// IComparable method
		public int CompareTo(object obj) {
			// A null compares as smaller, so it sorts first.
			if(obj == null) { return 1; }
			ListCategoryItemBase o = obj as ListCategoryItemBase;
			if(o != null) { return Name.CompareTo(o.Name); }
			throw(new ArgumentException("Must be of type BelveZa.CombatGrid.ListCategoryItemBase", "obj"));
		}

		public override bool Equals(object obj) {
			if(obj == null) { return false; }
			if(object.ReferenceEquals(this, obj)) { return true; }
			if(obj.GetType() == typeof(ListCategoryItemBase)) {
				ListCategoryItemBase o = (ListCategoryItemBase) obj;
				return (Value == o.Value && Name == o.Name);
			}
			return false;
		}

		public override int GetHashCode() {
			return (Value.GetHashCode() ^ Name.GetHashCode());
		}
		#endregion
	}

	[CLSCompliant(false)]
	protected class ListCategoryItem : ListCategoryItemBase {
		private ListCategory _Parent = null;

		public ListCategoryItem(ListCategory parent, ulong value, string name, string description, bool check) : base(value, name, description, check) {
			_Parent = parent;
		}

		public ListCategory Parent { get { return _Parent; } }
		/// <summary>
		/// Only a real change notifies the parent, which then works out whether any sibling is
		/// still checked.
		/// </summary>
		public override bool Checked {
			get {
				return base.Checked;
			}
			set {
				if(value != base.Checked) {
					base.Checked = value;
					if(Parent != null) {
						Parent.UpdateCheckedValue(value);
					}
				}
			}
		}
		/// <summary>
		/// Sets the flag without notifying the parent. ListCategory.Checked uses it to set all
		/// items at once without each item calling back into the category.
		/// </summary>
		internal bool CheckedInternal {
			get {
				return base.Checked;
			}
			set {
				base.Checked = value;
			}
		}
	}

	[CLSCompliant(false)]
	protected class ListCategoryItemCollection : CollectionBase {
		public ListCategoryItemCollection() { }

		public ListCategoryItem this[int index] {
			get { return (ListCategoryItem) List[index]; }
		}
		public void Add(ListCategoryItem item) { List.Add(item); }
		public void Sort() { InnerList.Sort(); }

		/// <summary>
		/// Formats as, for example, { [A,1,True],[B,2,False] }; the builder capacity is only a size
		/// hint.
		/// </summary>
		public override string ToString() {
			bool first = true;
			StringBuilder sb = new StringBuilder(this.Count * 100 + 100);
			sb.Append("{ ");
			foreach(ListCategoryItem item in this) {
				if(!first) {
					sb.Append(",");
				}
				first = false;
				sb.Append("[").Append(item.Name).Append(",")
								.Append(item.Value).Append(",")
								.Append(item.Checked).Append("]");
			}
			sb.Append(" }");
			return sb.ToString();
		}
	}

	[CLSCompliant(false)]
	protected class ListCategory : ListCategoryItemBase {
		private ListCategoryItemCollection _Items;

		public ListCategory(string name) : base(0, name, string.Empty, false) {
			_Items = new ListCategoryItemCollection();
		}

		#region " Public Properties "
		public ListCategoryItemCollection Items { get { return _Items; } }
		/// <summary>
		/// A category with items has no value of its own: it reports the OR of its checked items,
		/// so unchecked items contribute nothing. With no items it returns the stored value set
		/// from its title field.
		/// </summary>
		public override ulong Value {
			get {
				if(Items.Count > 0) {
					ulong val = 0;
					foreach(ListCategoryItem item in Items) {
						if(item.Checked) { val |= item.Value; }
					}
					return val;
				}
				return base.Value;
			}
			set {
				base.Value = value;
			}
		}
		/// <summary>
		/// Setting a category that has items sets every item to the same state.
		/// </summary>
		public override bool Checked {
			get { return base.Checked; }
			set {
				base.Checked = value;
				if(Items.Count > 0) {
					foreach(ListCategoryItem item in Items) {
						item.CheckedInternal = value;
					}
				}
			}
		}
		
		/// <summary>
		/// With items the state is derived: none checked gives Unchecked, some give Indeterminate,
		/// and all give Checked, so 2 of 3 checked is Indeterminate. Without items it mirrors the
		/// stored flag.
		/// </summary>
		public CheckState CheckState {
			get {
				if(Items.Count > 0) {
					int i = 0;
					foreach(ListCategoryItem item in Items) {
						if(item.Checked) { i++; }
					}

					// see if this is not 100% checked
					if(i != Items.Count) {
						return (i <= 0) ? CheckState.Unchecked : CheckState.Indeterminate;
					}
					return CheckState.Checked;
				}
				return (Checked) ? CheckState.Checked : CheckState.Unchecked;
			}
		}
		#endregion

		#region " Public Methods "
		/// <summary>
		/// Called by an item after its flag changes. The category's own flag stays true while at
		/// least one item is checked and becomes false once none are.
		/// </summary>
		internal void UpdateCheckedValue(bool itemChecked) {
			if(itemChecked) {
				base.Checked = true;
				return;
			}
			if(Items.Count > 0) {
				foreach(ListCategoryItem item in Items) {
					if(item.Checked) {
						base.Checked = true;
						return;
					}
				}
			}
			base.Checked = false;
		}
		#endregion
	}

	[CLSCompliant(false)]
	protected class ListCategoryCollection : CollectionBase {
		public ListCategoryCollection() { }

		public ListCategory this[int index] {
			get { return (ListCategory) List[index]; }
		}
		public void Add(ListCategory item) { List.Add(item); }
		/// <summary>
		/// Linear search by exact name. It returns null when no category has that name, so the
		/// caller creates one.
		/// </summary>
		public ListCategory Find(string name) {
			for(int i = 0; i < Count; i++) {
				ListCategory c = this[i];
				if(c.Name == name) { return c; }
			}
			return null;
		}
		/// <summary>
		/// Sorts categories by name through CompareTo.
		/// </summary>
		public void Sort() { InnerList.Sort(); }
	}
#endregion
}
}
