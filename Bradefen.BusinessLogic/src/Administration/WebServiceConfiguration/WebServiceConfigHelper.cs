using System.ComponentModel;
using System.Reflection;

namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// Holds the web service's configuration, read from WebServiceConfig.xml next to the program
/// through <see cref="WebServiceConfigSerializer"/>, as the connection manager writes it. A missing
/// or unreadable file gives the defaults of <see cref="WebServiceConfig"/>.
/// </summary>
public static class WebServiceConfigHelper
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
    private static readonly object _lock = new();
    private static WebServiceConfig _current;

    /// <summary>
    /// Path of the configuration file.
    /// </summary>
    public static string ConfigFilePath { get; set; } = Path.Combine(AppContext.BaseDirectory, "WebServiceConfig.xml");

    /// <summary>
    /// The configuration; loaded from the file on first use.
    /// </summary>
    public static WebServiceConfig Current
    {
        get
        {
            lock (_lock)
            {
                return _current ??= LoadFromFile(ConfigFilePath);
            }
        }
    }

    /// <summary>
    /// Settings given as environment variables BRADEFEN_&lt;SETTING NAME IN CAPITALS&gt; (for example
    /// BRADEFEN_WEBSERVICEADDRESS) replace those of the file, as the database connection takes
    /// BRADEFEN_SQLSERVER and the like.
    /// </summary>
    public static Task ApplyConfigOverwrites()
    {
        var config = Current;
        foreach (var property in SimpleProperties())
        {
            var value = Environment.GetEnvironmentVariable("BRADEFEN_" + property.Name.ToUpperInvariant());
            if (value != null && TryConvert(property.PropertyType, value, out var converted))
            {
                Logger.Info($"Setting {property.Name} taken from the environment.");
                property.SetValue(config, converted);
            }
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// Writes the current configuration back to the file.
    /// </summary>
    public static Task SaveToFileAsync() =>
        new WebServiceConfigSerializer { SeparateConfigFilePath = ConfigFilePath }.SaveToFileAsync(Current);

    internal static WebServiceConfig LoadFromFile(string path)
    {
        var config = new WebServiceConfigSerializer { SeparateConfigFilePath = path }.LoadFromFile();
        if (config == null)
            Logger.Warn($"{path} not found or unreadable, the default configuration is used.");
        return config ?? new WebServiceConfig();
    }

    private static IEnumerable<PropertyInfo> SimpleProperties() =>
        typeof(WebServiceConfig).GetProperties().Where(p => p.CanWrite && p.PropertyType != typeof(List<AdditionalService>));

    private static bool TryConvert(Type type, string text, out object value)
    {
        value = null;
        if (type == typeof(string))
        {
            value = text;
            return true;
        }
        if (string.IsNullOrWhiteSpace(text))
            return false;
        try
        {
            value = TypeDescriptor.GetConverter(Nullable.GetUnderlyingType(type) ?? type).ConvertFromInvariantString(text.Trim());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
