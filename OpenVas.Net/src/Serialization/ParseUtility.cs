using System.Globalization;
using System.Reflection;

namespace OpenVas.Net.Serialization;

/// <summary>
/// Parses a node's text into a typed value.
/// </summary>
internal static class ParseUtility
{
    /// <summary>
    /// A null text gives default. A type carrying <see cref="ParseMethodAttribute"/> is parsed by the
    /// named static method of the given type; enums by member name; bools also from "1" and "0",
    /// which the daemon sends; anything else through invariant culture conversion.
    /// </summary>
    public static T? GeneralParse<T>(string? value)
    {
        if (value is null)
            return default;

        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        var parseMethod = type.GetCustomAttribute<ParseMethodAttribute>();
        if (parseMethod != null)
        {
            var method = parseMethod.Type.GetMethod(parseMethod.MethodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, new[] { typeof(string) })
                         ?? throw new MissingMethodException(parseMethod.Type.Name, parseMethod.MethodName);
            return (T?)method.Invoke(null, new object[] { value });
        }
        if (type.IsEnum)
            return (T)Enum.Parse(type, value, true);
        if (type == typeof(bool) && value is "0" or "1")
            return (T)(object)(value == "1");
        return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }
}
