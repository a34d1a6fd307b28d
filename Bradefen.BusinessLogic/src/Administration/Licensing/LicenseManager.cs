using Bradefen.BusinessLogic.Helpers;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client.Licensing;

namespace Bradefen.BusinessLogic.Administration.Licensing;

/// <summary>
/// The web service's licence: holds one <see cref="LicensingManager"/> (licence file from the office
/// service, checked against its signature and this machine's hardware ids). Without a loaded, valid
/// licence every check fails.
/// </summary>
public class LicenseManager
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
    private static LicenseManager _instance;

    private readonly LicensingManager _licensingManager;

    private LicenseManager(LicensingManager licensingManager)
    {
        _licensingManager = licensingManager;
    }

    /// <summary>
    /// The manager set up by <see cref="Initialize"/>.
    /// </summary>
    public static LicenseManager Instance =>
        _instance ?? throw new InvalidOperationException("LicenseManager.Initialize has not been called.");

    public static void Initialize(LicensingManagerSettings settings)
    {
        _instance = new LicenseManager(new LicensingManager(settings));
    }

    /// <summary>
    /// Settings of the web service: the office service is reached through the configured proxy.
    /// </summary>
    public static LicensingManagerSettings SettingsForWebService()
    {
        return new LicensingManagerSettings { Client = OfficeClientHelper.CreateClientWithProxy() };
    }

    /// <summary>
    /// Loads the licence; a failure is logged and leaves the service unlicensed.
    /// </summary>
    public async Task LoadLicenses()
    {
        try
        {
            await _licensingManager.LoadLicenseFile();
        }
        catch (Exception e)
        {
            Logger.Warn(e, "No licence could be loaded.");
        }
    }

    /// <summary>
    /// Whether the loaded licence holds the product and it has not expired.
    /// </summary>
    public bool HasLicense(Guid licenseGuid)
    {
        try
        {
            _licensingManager.HasLicense(licenseGuid);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// The customer (company) number of the loaded licence.
    /// </summary>
    public Result<int?> GetCustomerNumber()
    {
        try
        {
            return Result<int?>.AsSuccess(_licensingManager.GetCompanyNumber());
        }
        catch (Exception e)
        {
            return Result<int?>.AsError(e.Message);
        }
    }

    /// <summary>
    /// How many licences of the product the loaded licence holds.
    /// </summary>
    public Result<int?> GetLicenseCount(Guid licenseGuid)
    {
        try
        {
            return Result<int?>.AsSuccess(_licensingManager.GetLicenseCount(licenseGuid));
        }
        catch (Exception e)
        {
            return Result<int?>.AsError(e.Message);
        }
    }

    /// <summary>
    /// The loaded licence file as text.
    /// </summary>
    public Result<string> GetLicenseFile()
    {
        try
        {
            return Result<string>.AsSuccess(_licensingManager.GetLicenseFile());
        }
        catch (Exception e)
        {
            return Result<string>.AsError(e.Message);
        }
    }

    /// <summary>
    /// The id of this installation that a licence is issued for: this machine's first hardware id.
    /// </summary>
    public Result<string> GetCurrentProductID()
    {
        try
        {
            var hardwareId = HardwareIdGenerator.GetAllHardwareIds().FirstOrDefault();
            return hardwareId == null
                ? Result<string>.AsError("Keine Hardware-ID gefunden.")
                : Result<string>.AsSuccess(hardwareId.ToString());
        }
        catch (Exception e)
        {
            return Result<string>.AsError(e.Message);
        }
    }
}
