/*
 * Converts Border values to and from text, and to an InstanceDescriptor for designer
 * serialization. ConvertFrom parses the three-part Width;Color;Style text with the framework
 * converters for float, Color and AreaBorderStyle. ConvertTo produces text through
 * Border.ToString(culture) or picks a Border constructor. Null input, empty strings and the name
 * None all yield a default Border.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace BelveZa.CombatGrid.Drawing
{
	internal class BorderConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
			{
				// Return the default border...
				return new Border();
			}

			// Only strings are parsed, and any other non-null type falls through to the
			// FormatException below.
			if (value.GetType() == typeof(string))
			{
				string stringValue = value as string;
				if (stringValue.Length > 0)
				{
					if (stringValue == AreaBorderStyle.None.ToString())
					{
						return new Border();
					}

					// Limiting the split to three parts keeps any further semicolons inside the
					// style token, so "2;Red;Solid" gives width 2, color Red and style Solid,
					// while text with fewer than three parts ends in the FormatException.
					string[] tokens = stringValue.Split(new char[] { ';' }, 3);
					TypeConverter floatConverter = TypeDescriptor.GetConverter(typeof(float));
					TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
					TypeConverter styleConverter = TypeDescriptor.GetConverter(typeof(AreaBorderStyle));

					if (tokens.Length == 3)
					{
						// Looks like Width;Color;Style...
						float width = (float)floatConverter.ConvertFromString(context, culture, tokens[0]);
						Color color = (Color)colorConverter.ConvertFromString(context, culture, tokens[1]);
						AreaBorderStyle style = (AreaBorderStyle)styleConverter.ConvertFromString(context, culture, tokens[2]);

						return new Border(width, style, color);
					}
				}
				else
				{
					return new Border();
				}
			}

			throw new FormatException("Can not convert value to type of Border.");
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string) ||
				destinationType == typeof(InstanceDescriptor))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null)
			{
				return null;
			}

			// The type is compared exactly, so subclasses of Border are rejected as well.
			if (value.GetType() != typeof(Border))
			{
				throw new ArgumentException("Object must be of type Border.", "value");
			}

			Border border = (Border)value;

			if (destinationType == typeof(string))
			{
				if (value == null)
				{
					return String.Empty;
				}

				return border.ToString(culture);
			}

			if (destinationType == typeof(InstanceDescriptor))
			{
				if (value == null)
				{
					return null;
				}

				// Get the appropriate Border constructor...
				ConstructorInfo constructor = null;
				object[] ctorParams = null;

				// A width-1 solid border is described through the single-Color constructor, and
				// any other width or style uses the width, style, color constructor.
				if (border.Width == 1.0f && border.Style == AreaBorderStyle.Solid)
				{
					constructor = typeof(Border).GetConstructor(new Type[] { typeof(Color) });
					ctorParams = new object[] { border.Color };
				}
				else
				{
					constructor = typeof(Border).GetConstructor(new Type[] { typeof(float), typeof(AreaBorderStyle), typeof(Color) });
					ctorParams = new object[] { border.Width, border.Style, border.Color };
				}

				if (constructor != null)
				{
					// Passing true marks the descriptor complete, so the constructor call alone
					// recreates the border.
					return new InstanceDescriptor(constructor, ctorParams, true);
				}

				return null;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
