/*
 * Converts Shadow values to and from text for property editing, and to an InstanceDescriptor for
 * designer code. Text is read as three semicolon-separated parts, a Color, a LightPosition and a
 * float offset, each parsed with its own registered TypeConverter under the given culture. Null,
 * empty text or the text of AreaBorderStyle.None all stand for a default Shadow, and ConvertTo
 * returns null for a null value whatever the destination.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;

namespace BelveZa.CombatGrid.Drawing
{
    internal class ShadowConverter : ExpandableObjectConverter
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
            if (value == null)
                return new Shadow();

            if (value.GetType() == typeof(string))
            {
                string svalue = (value as string);
                // The None check compares with the enum's name exactly, case included.
                if (svalue.Length <= 0)
                    return new Shadow();
                else if (
                    svalue == AreaBorderStyle.None.ToString())
                    return new Shadow();

                // Semicolons separate the parts because a Color's text can itself contain commas;
                // with at most three parts, any further semicolon stays inside the offset text.
                string[] values = svalue.Split(new char[] { ';' }, 3);

                TypeConverter cc = TypeDescriptor.GetConverter(typeof(Color));
                TypeConverter pc = TypeDescriptor.GetConverter(typeof(LightPosition));
                TypeConverter spoc = TypeDescriptor.GetConverter(typeof(float));

                // Fewer than three parts, or a value that is neither null nor a string, ends in
                // the FormatException below.
                if (values.Length == 3)
                {
                    Color color = (Color)cc.ConvertFromString(context, culture, values[0]);
                    LightPosition light = (LightPosition)pc.ConvertFromString(context, culture, values[1]);
                    // The offset is read under culture, so "1,5" means 1.5 in a culture that uses
                    // a decimal comma.
                    float offset = (float)spoc.ConvertFromString(context, culture, values[2]);
                    return new Shadow(color, light, offset);
                }
            }
            throw new FormatException("Can not convert value to type of Shadow.");
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if ((destinationType == typeof(string)) ||
                (destinationType == typeof(InstanceDescriptor)))
                return true;

            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context,
            CultureInfo culture, object value, Type destinationType)
        {
            // Returns before any type check, so null maps to null for every destination type.
            if (value == null)
                return null;

            // Only an exact Shadow is accepted; anything else throws ArgumentException.
            if (value.GetType() != typeof(Shadow))
                throw new ArgumentException("Object must be of type Shadow.", "value");

            Shadow data = (Shadow)value;

            if (destinationType == typeof(string))
            {
                if (value == null)
                    return string.Empty;

                // The text comes from Shadow.ToString with the given culture.
                return data.ToString(culture);
            }

            if (destinationType == typeof(InstanceDescriptor))
            {
                if (value == null) return null;
                // Designer code rebuilds the value through the (Color, LightPosition, float)
                // constructor, passing Color, Light and Offset in that order; null is returned if
                // that constructor is not found.
                ConstructorInfo ci = typeof(Shadow).GetConstructor(new Type[] 
                {
                    typeof(Color),typeof(LightPosition),typeof(float)
                });
                object[] args = new object[] 
                {
                    data.Color, data.Light, data.Offset
                };

                if (ci != null)
                    return new InstanceDescriptor(ci, args, true);
                else
                    return null;
            }

            // Other destination types go to the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
