using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// Holds the web service's configuration, read from WebServiceConfig.xml next to the program
/// (one element per setting, named after the property, plain values). A missing file or element
/// keeps the default of <see cref="WebServiceConfig"/>.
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
    public static Task SaveToFileAsync()
    {
        var config = Current;
        var root = new XElement(nameof(WebServiceConfig),
            SimpleProperties().Select(p => new XElement(p.Name, Convert.ToString(p.GetValue(config), System.Globalization.CultureInfo.InvariantCulture))));
        if (config.AdditionalServices.Count > 0)
        {
            root.Add(new XElement(nameof(WebServiceConfig.AdditionalServices), config.AdditionalServices.Select(s =>
                new XElement(nameof(AdditionalService), typeof(AdditionalService).GetProperties()
                    .Select(p => new XElement(p.Name, Convert.ToString(p.GetValue(s), System.Globalization.CultureInfo.InvariantCulture)))))));
        }
        return Task.Run(() => new XDocument(root).Save(ConfigFilePath));
    }

    internal static WebServiceConfig LoadFromFile(string path)
    {
        var config = new WebServiceConfig();
        if (!File.Exists(path))
        {
            Logger.Warn($"{path} not found, the default configuration is used.");
            return config;
        }

        var root = XDocument.Load(path).Root;
        foreach (var property in SimpleProperties())
        {
            var element = root?.Element(property.Name);
            // An empty element is "not set" for flags and numbers, and an empty text for strings.
            if (element != null && TryConvert(property.PropertyType, element.Value, out var value))
                property.SetValue(config, value);
        }

        foreach (var serviceElement in root?.Element(nameof(WebServiceConfig.AdditionalServices))?.Elements() ?? [])
        {
            var service = new AdditionalService();
            foreach (var property in typeof(AdditionalService).GetProperties())
            {
                var element = serviceElement.Element(property.Name);
                if (element != null && TryConvert(property.PropertyType, element.Value, out var value))
                    property.SetValue(service, value);
            }
            config.AdditionalServices.Add(service);
        }
        return config;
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
