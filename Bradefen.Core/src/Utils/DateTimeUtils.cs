/*
 * Date helpers for adding days with a weekend result pushed forward to Monday, for treating null
 * or very early dates as unset, and for formatting with a Delphi-style format string. Format
 * translates the Delphi letters into .NET custom specifiers. It then cuts the result at spaces and
 * dots and formats each piece on its own with DateTime.ToString.
 */
using System;
using System.Linq;
using System.Text;

namespace Bradefen.Core.Utils
{
    public static class DateTimeUtils
    {
        public static DateTime AddDaysIgnoreSaturdayAndSunday(DateTime date, int days)
        {
            var result = date.AddDays(days);
            // Days are counted across weekends and only the landing day is moved: Friday plus 1
            // lands on Saturday and becomes Monday, while Friday plus 3 is already Monday. A
            // negative count that lands on a weekend also moves forward.
            for (; result.DayOfWeek == DayOfWeek.Saturday || result.DayOfWeek == DayOfWeek.Sunday; result = result.AddDays(1))
            {
            }
            return result;
        }

        public static bool IsNullOrInvalid(DateTime? dateTime)
        {
            return !dateTime.HasValue || dateTime <= new DateTime(1901, 1, 1);
        }

        public static string Format(DateTime date, string format)
        {
            // 'g' passes the translation unchanged, so an empty format gives .NET's short general
            // date and time.
            if (string.IsNullOrWhiteSpace(format))
            {
                format = "g";
            }

            var result = new StringBuilder();

            var resultFormat = ConvertDelphiToNetFormat(format);
            var currentSubFormat = new StringBuilder();

            foreach (var formatChar in resultFormat)
            {
                //Append
                if (formatChar == ' ' || formatChar == '.')
                {
                    try
                    {
                        // Each piece is its own .NET format, hence the % prefixes from the
                        // translation: 'd.m' becomes '%d.%M ' and prints 5.3 for day 5 of month 3.
                        result.Append(date.ToString(currentSubFormat.ToString()));
                    }
                    catch (FormatException)
                    {
                        // A piece that makes ToString throw is copied as it stands.
                        result.Append(currentSubFormat);
                    }
                    result.Append(formatChar);
                    currentSubFormat = new StringBuilder();
                }
                else
                {
                    currentSubFormat.Append(formatChar);
                }
            }

            return result.ToString().Trim();
        }

        /// <summary>
        /// Splitting on the double quote puts quoted Delphi literals at odd indexes, which stay
        /// unchanged. Even parts get every letter prefixed with %, so a lone letter is a valid
        /// single .NET specifier, and then runs collapse: 'yyy' and 'yyyy' to 'yyyy', 'mm' to 'MM',
        /// 'dddddd' to 'D'. Months become upper-case M before Delphi's 'n' becomes the minute
        /// specifier 'm', so minutes are never read as months.
        /// </summary>
        private static string ConvertDelphiToNetFormat(string format)
        {
            //https://it.togaware.com/kayaobjects/kayadelphisql/Delphi-DateTime-Format-Strings.html
            var parts = format.Split('"')
                .Select((part, index) => index % 2 != 1
                                             ? part.Replace('c', 'G')
                                                   .Replace("y", "%y")
                                                   .Replace("%y%y%y%y", "yyyy")
                                                   .Replace("%y%y%y", "yyyy")
                                                   .Replace("%y%y", "yy")
                                                   .Replace("m", "%M")
                                                   .Replace("%M%M%M%M", "MMMM")
                                                   .Replace("%M%M%M", "MMM")
                                                   .Replace("%M%M", "MM")
                                                   .Replace("d", "%d")
                                                   .Replace("%d%d%d%d%d%d", "D")
                                                   .Replace("%d%d%d%d%d", "d")
                                                   .Replace("%d%d%d%d", "dddd")
                                                   .Replace("%d%d%d", "ddd")
                                                   .Replace("%d%d", "dd")
                                                   .Replace("h", "%h")
                                                   .Replace("%h%h", "hh")
                                                   .Replace("n", "%m")
                                                   .Replace("%m%m", "mm")
                                                   .Replace("s", "%s")
                                                   .Replace("%s%s", "ss")
                                                   .Replace("zzz", "fff")
                                                   .Replace("z", "fff")
                                                   .Replace("tt", "T")
                                             : part)
                .ToList();

            var result = string.Join("\"", parts);

            // Format writes a piece only when it meets a space or a dot, so this trailing space
            // makes it write the last one; Trim removes the space afterwards.
            if (!result.EndsWith(" "))
            {
                result += " ";
            }

            return result;
        }
    }
}
