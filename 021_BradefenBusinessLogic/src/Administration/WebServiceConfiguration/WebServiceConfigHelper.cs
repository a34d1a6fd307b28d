using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// The web service's current settings, read from WebServiceConfig.xml beside the program.
/// </summary>
public static class WebServiceConfigHelper
{
    private static WebServiceConfig _current;

    /// <summary>
    /// Read from the file on first use; without a readable file, the defaults.
    /// </summary>
    public static WebServiceConfig Current
    {
        get { return _current ??= Load(); }
    }

    /// <summary>
    /// Reads the file again, so that settings changed while the service was stopped apply to the
    /// start.
    /// </summary>
    public static Task ApplyConfigOverwrites()
    {
        _current = Load();
        return Task.CompletedTask;
    }

    public static Task SaveToFileAsync()
    {
        return new WebServiceConfigSerializer().SaveToFileAsync(Current);
    }

    private static WebServiceConfig Load()
    {
        return new WebServiceConfigSerializer().LoadFromFile() ?? new WebServiceConfig();
    }
}
