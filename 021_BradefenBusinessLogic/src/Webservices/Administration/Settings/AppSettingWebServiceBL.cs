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
}
