/*
 * Converts enum values to strings using each member's DescriptionAttribute text, falling back to
 * the member name. Conversions to any other type are passed to the base EnumConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Gestor.Model.Converter
{
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string))
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }

            if (value == null)
            {
                return string.Empty;
            }

            // Looking up a field by ToString() fails for values that match no single member, such
            // as combined flags or undefined numbers, so those values give an empty string.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
            {
                return string.Empty;
            }

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // When the attribute is missing or has an empty description, the member's own name is
            // returned.
            if (attributes.Length == 0 || string.IsNullOrEmpty(attributes[0].Description))
            {
                return value.ToString();
            }

            return attributes[0].Description;
        }
    }
}
