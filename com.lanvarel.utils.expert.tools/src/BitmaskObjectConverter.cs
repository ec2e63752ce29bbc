using System;
using System.ComponentModel;
using System.Globalization;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Property-grid converter of the one-byte bit-field settings: the row shows the byte and
    /// expands into the bool bit properties; a byte typed into the row makes a new setting
    /// through the type's byte constructor.
    /// </summary>
    public class BitmaskObjectConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text && context?.PropertyDescriptor != null)
            {
                return Activator.CreateInstance(context.PropertyDescriptor.PropertyType, byte.Parse(text.Trim(), culture));
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
