/*
 * Integer helpers: MapToLetter turns 1-based numbers into column letters (28 gives AB, 26 gives Z,
 * zero or less gives an empty string).
 */
namespace Bradefen.Core.Extensions
{
    public static class IntExtensions
    {
        public static string MapToLetter(this int self)
        {
            string columnString = "";
            int columnNumber = self;

            while ((columnNumber -= 1) >= 0)
            {
                columnString = ((char)('A' + columnNumber % 26)).ToString() + columnString;
                columnNumber /= 26;
            }

            return columnString;
        }

        public static bool IsEven(this int self)
        {
            return self % 2 == 0;
        }
    }
}
