/*
 * Converts LineF to text and back, and to an InstanceDescriptor for designer code, with the
 * ExpandableObjectConverter base letting the property grid expand a line into its coordinates.
 * ConvertTo writes the four coordinates through the float converter, joined by the first character
 * of the culture's list separator plus a space, and ConvertFrom splits on that same character, so
 * the two work as a pair. A null culture falls back to the current culture in both.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;

#endregion

namespace BelveZa.CombatGrid.Drawing {
	/// <summary>
	/// Provides a type converter to convert <see cref="LineF" /> objects
	/// to and from other representations.
	/// </summary>
    internal class LineFConverter : ExpandableObjectConverter 
	{
		
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) 
		{
			if (sourceType == typeof(string))
				return true;
			
			return base.CanConvertFrom(context, sourceType);
		}

		
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) 
		{
			// A null value and an empty string both give LineF.Empty; any other non-string input
			// is not passed to the base converter and ends in the FormatException.
			if (value == null)
				return LineF.Empty;

			if (value.GetType() == typeof(string))
			{
	
				string str = value as string;
	
				if (str.Length > 0) 
				{
					// The pieces are split at the culture's list separator, which ConvertTo writes,
					// so a decimal comma stays inside its number. Splitting stops at four pieces,
					// so any further separators stay inside the fourth piece and reach the float
					// parser.
					string[] items = str.Split(new char[] {(culture ?? CultureInfo.CurrentCulture).TextInfo.ListSeparator[0]}, 4);
					TypeConverter converter = TypeDescriptor.GetConverter(typeof(float));

					// Text holding fewer than four separated values skips this branch and falls
					// through to the FormatException below.
					if (items.Length == 4) {
						float d1 = (float)converter.ConvertFromString(context, culture, items[0]);
						float d2 = (float)converter.ConvertFromString(context, culture, items[1]);
						float d3 = (float)converter.ConvertFromString(context, culture, items[2]);
						float d4 = (float)converter.ConvertFromString(context, culture, items[3]);
			
						return new LineF(d1, d2, d3, d4);
					} 
				}
				else
					return LineF.Empty;
			}			
			
			throw new FormatException("Can not convert value to type of LineF.");
		}

		
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
		{
			if (destinationType == typeof(string) ||  destinationType == typeof(InstanceDescriptor))
				return true;
            
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType) 
		{
			// Any non-null value other than a LineF is rejected before the destination type is
			// looked at.
			if (value != null && value.GetType() != typeof(LineF))
				throw new ArgumentException("Object must be of type LineF.", "value");
			
			if (destinationType == typeof(string)) {
				if (value == null)
					return string.Empty;
				
				LineF lineF = (LineF)value;
				TypeConverter converter = TypeDescriptor.GetConverter(typeof(float));
				// With the invariant culture, whose list separator is a comma, a line from (1.5,
				// 2) to (3, 4) is written as "1.5, 2, 3, 4".
				return string.Format(culture, "{0}{4} {1}{4} {2}{4} {3}", 
					converter.ConvertToString(context, culture, lineF.X1), 
					converter.ConvertToString(context, culture, lineF.Y1), 
					converter.ConvertToString(context, culture, lineF.X2),
					converter.ConvertToString(context, culture, lineF.Y2),
					(culture ?? CultureInfo.CurrentCulture).TextInfo.ListSeparator[0]);
			}
			
			if (destinationType == typeof(InstanceDescriptor))
			{
				if (value == null)
					return null;
				
				LineF lineF = (LineF)value;
				
				// The designer recreates the line by calling the four-float constructor with these
				// coordinates; passing true marks the description as complete, so no property
				// assignments follow it.
				MemberInfo member = typeof(LineF).GetConstructor(new Type[] {
					typeof(float),
					typeof(float),
					typeof(float),
					typeof(float)});
			
				object[] args = new object[] {lineF.X1, lineF.Y1, lineF.X2, lineF.Y2};
				
				if (member != null)
					return new InstanceDescriptor(member, args, true);
				else
					return null;
			}
			
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
