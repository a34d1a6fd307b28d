/*
 * Keeps a single WebServiceConfig in a static property, which is either loaded from file or
 * replaced by a new default when loading yields null, and saves that same instance back
 * asynchronously. Config stays null until LoadFromFile has run, so call it before reading Config
 * or saving.
 */
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using System.Threading.Tasks;

namespace TaldaLia.misc.ConnectionManager.Helpers;

public static class ConfigHelper
{
    public static WebServiceConfig Config { get; private set; } = null!;

    public static void LoadFromFile()
    {
        Config = new WebServiceConfigSerializer().LoadFromFile() ?? new WebServiceConfig();
    }

    public static Task SaveChangesAsync()
    {
        return new WebServiceConfigSerializer().SaveToFileAsync(Config);
    }
}
