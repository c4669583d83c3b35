using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using BelveZa.CombatGrid.Windows.Forms;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Edits a flags enumeration in a PropertyGrid with a FlagsEnumCategorized dropped down under
	/// the property.
	/// </summary>
	internal class FlagsEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = (provider == null ? null :
				(IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService)));
			if (service == null || context == null || context.PropertyDescriptor == null)
			{
				return value;
			}

			Type type = context.PropertyDescriptor.PropertyType;
			FlagsEnumCategorized editor = new FlagsEnumCategorized(type, value);
			editor.Width = 250;
			service.DropDownControl(editor);
			return Enum.ToObject(type, editor.CurrentValue);
		}
	}
}
