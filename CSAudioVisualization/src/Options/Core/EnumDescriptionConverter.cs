using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Options.Core
{
    /// <summary>Shows an enum member by its Description and takes the description back.</summary>
    public class EnumDescriptionConverter : EnumConverter
    {
        public EnumDescriptionConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Enum member)
                return Description(member) ?? member.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Only an exact, case-sensitive match of a description is taken here. Any other text,
            // such as a bare member name, goes to EnumConverter.
            if (value is string text)
                foreach (Enum member in Enum.GetValues(EnumType))
                    if (Description(member) == text)
                        return member;
            return base.ConvertFrom(context, culture, value);
        }

        private static string Description(Enum member)
        {
            // GetField gives null when the value is not a single named member, because ToString
            // then gives a number or a comma list. Such values have no description.
            return member.GetType().GetField(member.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description;
        }
    }
}
