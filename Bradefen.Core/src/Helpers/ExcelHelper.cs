/*
 * Builds spreadsheet column letters and a currency number format string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bradefen.Core.Helpers
{
    public static class ExcelHelper
    {
        public static string GetColumnName(int index)
        {
            var dividend = index;
            StringBuilder columnName = new StringBuilder();
            int modulo;

            List<char> AlphabetCapitals = Enumerable.Range(65, 26).Select(x => (char)x).ToList();

            // This counts in bijective base 26. For 28, modulo 1 gives 'B' and dividend 1; then
            // modulo 0 gives 'A', so the result is "AB". Zero or a negative index yields an empty
            // string.
            while (dividend > 0)
            {
                modulo = (dividend - 1) % AlphabetCapitals.Count;
                columnName.Insert(0, AlphabetCapitals[modulo]);
                dividend = ((dividend - modulo) / AlphabetCapitals.Count);
            }

            return columnName.ToString();
        }

        public static string CurrencyNumberFormat(string currencySymbol)
        {
            // For example, "€" gives "#0.00 [$€-1031]".
            return string.Format("#0.00 [${0}-{1}]", currencySymbol, 1031);
        }
    }
}
