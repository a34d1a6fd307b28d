using System;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client;
using Bradefen.Office.Client.Licensing;
using NLog;

namespace Bradefen.BusinessLogic.Administration.Licensing;

/// <summary>
/// The web service's licence: the Office client's LicensingManager loads the licence file from the
/// licence server (or its cache) and checks it; every check here refuses while no valid licence
/// is loaded.
/// </summary>
public class LicenseManager
{
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    private static LicenseManager _instance;

    private readonly LicensingManager _licensingManager;

    private LicenseManager(LicensingManager licensingManager)
    {
        _licensingManager = licensingManager;
    }

    public static LicenseManager Instance
    {
        get { return _instance ?? throw new InvalidOperationException("LicenseManager.Initialize has not been called."); }
    }

    public static void Initialize(LicensingManagerSettings settings)
    {
        _instance = new LicenseManager(new LicensingManager(settings));
    }

    /// <summary>
    /// The licence server is reached through the proxy of the web service's settings.
    /// </summary>
    public static LicensingManagerSettings SettingsForWebService()
    {
        return new LicensingManagerSettings
        {
            Client = OfficeClientHelper.CreateClientWithProxy()
        };
    }

    /// <summary>
    /// A licence that can't be loaded is logged; the service then runs unlicensed.
    /// </summary>
    public async Task LoadLicenses()
    {
        try
        {
            await _licensingManager.LoadLicenseFile();
            _logger.Info("Licence loaded.");
        }
        catch (OfficeException e)
        {
            _logger.Warn(e, "No valid licence loaded: " + e.Message);
        }
    }

    public bool HasLicense(Guid licenseGuid)
    {
        try
        {
            _licensingManager.HasLicense(licenseGuid);
            return true;
        }
        catch (OfficeException)
        {
            return false;
        }
    }

    public Result<int> GetCustomerNumber()
    {
        try
        {
            var number = _licensingManager.GetCompanyNumber();
            return number.HasValue ? Result<int>.AsSuccess(number.Value) : Result<int>.AsError("The licence holds no customer number.");
        }
        catch (OfficeException e)
        {
            return Result<int>.AsError(e.Message);
        }
    }

    /// <summary>
    /// The id of this machine under which the licence is asked for.
    /// </summary>
    public Result<string> GetCurrentProductID()
    {
        var hardwareId = HardwareIdGenerator.GetAllHardwareIds().FirstOrDefault();
        return hardwareId != null ? Result<string>.AsSuccess(hardwareId.ToString()) : Result<string>.AsError("No hardware id found.");
    }
}
