/*
 * Splits a flags enum value into the defined members it contains.
 */
using System;
using System.Collections.Generic;

namespace Bitdefender.Net.Contracts.Validation
{
  internal static class EnumUtils
  {
    public static IEnumerable<TEnum> GetFlags<TEnum>(this TEnum value) where TEnum : Enum
    {
      // A zero value stops here and yields nothing.
      var valueAsLong = Convert.ToInt64(value);
      if (valueAsLong == 0)
      {
        yield break;
      }

      foreach (TEnum enumValue in Enum.GetValues(typeof(TEnum)))
      {
        var longValue = Convert.ToInt64(enumValue);
        // Yields each nonzero defined member whose bits are all set in the value. For example,
        // bits 0b101 yield the members worth 1 and 4 but not the one worth 2. A defined member
        // that combines several bits is yielded too when all of them are set.
        if (longValue != 0 && (valueAsLong & longValue) == longValue)
        {
          yield return enumValue;
        }
      }
    }
  }
}
