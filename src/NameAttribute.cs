using System;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// The display name of an enumeration field, used in place of the field's own name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class NameAttribute : Attribute
	{
		private string _Name;

		public NameAttribute(string name)
		{
			_Name = name;
		}

		public string Name
		{
			get
			{
				return _Name;
			}
		}
	}
}
