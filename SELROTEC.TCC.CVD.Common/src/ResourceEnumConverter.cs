using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// Enum converter that reads the display text of each value from a ResourceManager under the key
    /// "EnumType_Value", in the culture asked for, and converts such a text back to the value.
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager _resourceManager;

        public ResourceEnumConverter(Type type, ResourceManager resourceManager)
            : base(type)
        {
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// A value with several names (alias members) is looked up under each of its names.
        /// </summary>
        private string GetValueText(CultureInfo culture, object value)
        {
            foreach (var name in Enum.GetNames(EnumType))
            {
                if (Equals(Enum.Parse(EnumType, name), value))
                {
                    var text = _resourceManager.GetString(string.Format("{0}_{1}", EnumType.Name, name), culture);

                    if (text != null)
                    {
                        return text;
                    }
                }
            }
            return value.ToString();
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;

            if (text != null)
            {
                foreach (var enumValue in Enum.GetValues(EnumType))
                {
                    if (GetValueText(culture, enumValue) == text)
                    {
                        return enumValue;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value != null && destinationType == typeof(string) && value.GetType() == EnumType)
            {
                return GetValueText(culture, value);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
