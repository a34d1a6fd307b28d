using System;
using System.Linq;

namespace Bradefen.Core.Extensions
{
	public static class DecimalExtensions
	{
        /// <summary>
        /// Works like decimal.ToString() but omits trailing 0s.
        /// </summary>
        /// <param name="self">The decimal value to convert to a string.</param>
        /// <returns>A string representation of the decimal.</returns>
        public static string DecimalToString(this decimal self)
        {
            // Values within 0.0001 of a whole number print without decimals. All others print with
            // exactly two rounded decimals: 1.5 gives "1.50", and 2.00001 gives "2".
            if (Math.Abs(Math.Round(self) - self) < 0.0001M)
                return self.ToString("F0"); // F0 = Format zero decimal character
            else
                return self.ToString("F2");
        }

        /// <summary>
        /// Returns the decimal's stored scale, 0..28. Trailing zeros count: 1.50m gives 2, and 1.5m
        /// gives 1.
        /// </summary>
        public static int GetFractionalDigitCount(this decimal self)
        {
            var bytes = decimal.GetBits(self);

            // Take the byte[3] from the Decimal.GetBits(decimal) Array:
            // https://msdn.microsoft.com/en-us/library/system.decimal.getbits%28v=vs.110%29.aspx
            var fractionalDigits = (bytes[3] >> 16) & 0x7F;
            return fractionalDigits;
        }
	}
}
