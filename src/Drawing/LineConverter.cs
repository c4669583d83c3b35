/*
 * Lets a Line be typed and shown as text such as "1, 2, 3, 4" and written into designer code as a
 * constructor call. As an ExpandableObjectConverter it also lets a property grid expand the four
 * coordinates. ConvertFrom parses text into four integers, and ConvertTo produces the matching
 * text or an InstanceDescriptor for the four-int constructor.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization;

namespace BelveZa.CombatGrid.Drawing
{
    internal class LineConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(
            ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(
            ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Null and empty text both give the default Line; any other value that is not a string
            // skips the base converter and reaches the FormatException below.
            if (value == null)
                return new Line();

            if (value.GetType() == typeof(string))
            {
                string svalue = (value as string);
                if (svalue.Length <= 0)
                    return new Line();

                // At most four parts: "1,2,3" yields three and throws FormatException, while
                // "1,2,3,4,5" leaves "4,5" as the last part, which the int converter rejects.
                string[] values = svalue.Split(new char[] { ',' }, 4);

                // Each part is parsed by the int converter under culture, and the spaces ToString
                // puts after the commas are accepted.
                TypeConverter pointConverter =
                    TypeDescriptor.GetConverter(typeof(int));

                // Convert using the type converter and the
                // specified culture:
                if (values.Length == 4)
                {
                    int x1 = (int)pointConverter.ConvertFromString(context, culture, values[0]);
                    int y1 = (int)pointConverter.ConvertFromString(context, culture, values[1]);
                    int x2 = (int)pointConverter.ConvertFromString(context, culture, values[2]);
                    int y2 = (int)pointConverter.ConvertFromString(context, culture, values[3]);
                    return new Line(x1, y1, x2, y2);
                }
            }
            throw new FormatException("Can not convert value to type of Line.");
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if ((destinationType == typeof(string)) ||
                (destinationType == typeof(InstanceDescriptor)))
                return true;

            return base.CanConvertTo(context, destinationType);
        }
        // Overrides the ConvertTo method of TypeConverter.
        public override object ConvertTo(ITypeDescriptorContext context,
            CultureInfo culture, object value, Type destinationType)
        {
            // Any non-null value that is not exactly a Line is rejected before the destination
            // type is checked.
            if ((value != null) && (value.GetType() != typeof(Line)))
                throw new ArgumentException("Object must be of type Line.", "value");

            // Null becomes empty text; otherwise each coordinate is formatted by the int converter
            // under culture and joined with ", ", the form ConvertFrom reads.
            if (destinationType == typeof(string))
            {
                if (value == null)
                    return string.Empty;

                Line line = (Line)value;
                TypeConverter intConverter =
                    TypeDescriptor.GetConverter(typeof(int));

                // Convert using the type converter and the specified culture.
                return string.Format(culture, "{0}, {1}, {2}, {3}",
                    intConverter.ConvertToString(context, culture, line.X1),
                    intConverter.ConvertToString(context, culture, line.Y1),
                    intConverter.ConvertToString(context, culture, line.X2),
                    intConverter.ConvertToString(context, culture, line.Y2));
            }
            // Describes the value as a call to the four-int constructor; the true flag marks that
            // call as a complete description for designer code.
            if (destinationType == typeof(InstanceDescriptor))
            {
                if (value == null) return null;
                Line line = (Line)value;
                System.Reflection.ConstructorInfo ci = typeof(Line).GetConstructor(new Type[]
                {
                    typeof(int),typeof(int),typeof(int),typeof(int)
                });
                object[] args = new object[] { line.X1, line.Y1, line.X2, line.Y2 };
                if (ci != null)
                    return new InstanceDescriptor(ci, args, true);
                else
                    return null;
            }

            // Other destination types fall through to the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
