/*
 * Joins values with a delimiter after dropping nulls and blank strings, e.g. Agregate(", ", "a",
 * null, " ", 5) gives "a, 5"; returns an empty string when nothing remains.
 */
using System.Linq;

namespace TaldaLia.misc.ConnectionManager.Helpers
{
    public static class Strings
    {
        internal static string Agregate(string delimiter, params object[] objects)
        {
            if (objects == null) return string.Empty;

            objects = objects.Where(x => x != null).ToArray();
            objects = objects.Where(x => !(x is string) || !string.IsNullOrWhiteSpace(x as string)).ToArray();

            if (!objects.Any()) return string.Empty;
            return objects.Select(x => x.ToString()).Aggregate((c, v) => $"{c}{delimiter}{v}");
        }
    }
}
