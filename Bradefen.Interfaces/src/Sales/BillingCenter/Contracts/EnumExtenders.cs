/*
 * Turns an enum value into the text of its DescriptionAttribute, falling back to the value's own
 * string form.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    public static class EnumExtenders
    {
        public static string ToDescription(this Enum enumerate)
        {
            // A null extension target yields an empty string instead of an exception.
            if (enumerate == null)
                return string.Empty;

            Type type = enumerate.GetType();
            FieldInfo field = type.GetField(enumerate.ToString());
            // An undefined value such as 5 gives "5", and a flags combination gives "A, B";
            // neither names a field, so that text is returned.
            if (field == null)
                return enumerate.ToString();

            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length == 0)
                return enumerate.ToString();

            // Only the first DescriptionAttribute counts: a member marked Description("Bar")
            // yields "Bar".
            return attributes[0].Description;
        }
    }
}
