using System;
using System.ComponentModel;
using System.Drawing;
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
			editor.Width = 230;
			// The editor sets its own height, so a scrolling panel keeps the drop-down on screen.
			using (Panel host = new Panel())
			{
				host.AutoScroll = true;
				host.Size = new Size(250, 300);
				host.Controls.Add(editor);
				service.DropDownControl(host);
			}
			return Enum.ToObject(type, editor.CurrentValue);
		}
	}
}
