/*
 * Appends a string to a list only when it has visible content, skipping null, empty and
 * whitespace-only values.
 */
using System.Collections.Generic;

namespace Bradefen.Core.Extensions
{
    public static class ListOfStringExtensions
    {
        public static void AddIfNotNullOrWhitespace(this IList<string> self, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }

            self.Add(value);
        }
    }
}
