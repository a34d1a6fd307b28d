using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Settings;
using Bradefen.Data.WebServices.Administration.Settings;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.BusinessLogic.WebServices.Administration.Settings;

/// <summary>
/// Application settings (table rows by I3D) for remote clients.
/// </summary>
public class AppSettingWebServiceBL : BaseBL
{
    public AppSettingWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The setting with this I3D, or null when there is none.
    /// </summary>
    public async Task<AppSettingDTO> GetAppSettingByI3D(int appSettingI3D)
    {
        var setting = await Session.GetGenericDAO<AppSetting>().GetById(appSettingI3D);
        return setting == null ? null : ObjectMapper.Map<AppSetting, AppSettingDTO>(setting);
    }

    /// <summary>
    /// Writes the values of the DTO onto the stored setting with its I3D (a new row when there is none).
    /// </summary>
    public async Task<bool> SaveAppSetting(AppSettingDTO appSetting)
    {
        Guard.NotNull(appSetting, nameof(appSetting));
        var dao = Session.GetGenericDAO<AppSetting>();
        var setting = await dao.GetById(appSetting.I3D) ?? new AppSetting { I3D = appSetting.I3D };
        setting.Text = appSetting.Text;
        setting.Value = appSetting.Value;
        setting.ValueText = appSetting.ValueText;
        setting.LargeValueText = appSetting.LargeValueText;
        setting.ValueDecimal = appSetting.ValueDecimal;
        await dao.SaveOrUpdate(setting);
        return true;
    }

    /// <summary>
    /// The base address of RiverSuite Online (setting RiverSuiteOnlineBaseAddress), or an empty text when none is set.
    /// </summary>
    public async Task<string> GetRiverSuiteOnlineBaseAddress()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.RiverSuiteOnlineBaseAddress);
        return settings.GetString(ApplicationSettingID.RiverSuiteOnlineBaseAddress, string.Empty);
    }
    /// <summary>
    /// The address of the bradefen Web-Service (setting BradefenWebServiceUrl), or an empty text when none is set.
    /// </summary>
    public async Task<string> GetBradefenWebServiceUrl()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.BradefenWebServiceUrl);
        return settings.GetString(ApplicationSettingID.BradefenWebServiceUrl, string.Empty);
    }

    public Task SaveOrUpdateBradefenWebServiceUrl(string url) => SaveString(ApplicationSettingID.BradefenWebServiceUrl, url);

    public Task SaveOrUpdateRiverSuiteOnlineBaseAddress(string address) => SaveString(ApplicationSettingID.RiverSuiteOnlineBaseAddress, address);

    /// <summary>
    /// Whether the customer sync with the bradefen Web-Service runs (setting BradefenCustomerSyncEnabled, off by default).
    /// </summary>
    public async Task<bool> GetIsBradefenCustomerSyncEnabled()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.BradefenCustomerSyncEnabled);
        return settings.GetBool(ApplicationSettingID.BradefenCustomerSyncEnabled, false);
    }

    /// <summary>
    /// When the customer sync last ran (setting LastBradefenCustomerSyncDate), null before its first run.
    /// </summary>
    public async Task<DateTime?> GetLastExecutionOfCustomerSync()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.LastBradefenCustomerSyncDate);
        return settings.GetDateTime(ApplicationSettingID.LastBradefenCustomerSyncDate);
    }

    public async Task SaveOrUpdateBradefenCustomerSyncIsEnabled(bool enabled)
    {
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.BradefenCustomerSyncEnabled);
        settings.UpdateBool(ApplicationSettingID.BradefenCustomerSyncEnabled, enabled);
        await settings.SaveSettings();
    }

    private async Task SaveString(ApplicationSettingID key, string value)
    {
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(key);
        settings.UpdateString(key, value);
        await settings.SaveSettings();
    }
}
