/*
 * Returns the DescriptionAttribute text of an enum value, or its name when it has none; flag
 * combinations and unnamed numbers match no field, so they fall back to ToString.
 */
using System;
using System.ComponentModel;

namespace Bradefen.Core.Utils
{
    public static class EnumHelper
    {
        public static string GetEnumDescription(Enum value)
        {
            var fi = value.GetType().GetField(value.ToString());
            var attributes = fi == null ? new DescriptionAttribute[0] : (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length == 0)
            {
                return value.ToString();
            }

            return attributes[0].Description;
        }
    }
}
