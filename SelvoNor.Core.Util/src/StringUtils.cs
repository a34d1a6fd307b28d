using System;

namespace SelvoNor.Core.Util
{
    public static class StringUtils
    {
        /// <summary>
        ///     Retrieves the name of the constant in the specified enumeration that has the specified value.
        /// </summary>
        public static string? GetName<T>(this T value) where T : struct, Enum
        {
            // Returns null when the value matches no defined constant, such as a combined flags
            // value.
            return Enum.GetName(typeof(T), value);
        }
    }
}
