using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// The monitoring settings: one row of MonSettings for the whole installation.
/// </summary>
public class MonSettingsWebServiceBL : BaseBL
{
    public MonSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The settings; empty settings while none are saved.
    /// </summary>
    public async Task<MonSettingDTO> GetMonSetting()
    {
        var setting = (await Session.GetGenericDAO<MonSetting>().GetEntityList()).FirstOrDefault();
        return setting == null ? new MonSettingDTO() : ObjectMapper.Map<MonSetting, MonSettingDTO>(setting);
    }

    /// <summary>
    /// Saves the settings onto the stored row (or a new one while there is none), so there stays one row; the
    /// retention days, which the contract does not carry, are kept.
    /// </summary>
    public async Task<MonSettingDTO> SaveOrUpdateMonSetting(MonSettingDTO monSetting, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonSetting>();
        var setting = (await dao.GetEntityList()).FirstOrDefault() ?? new MonSetting();
        var i3D = setting.I3D;
        ObjectMapper.Map(monSetting, setting);
        setting.I3D = i3D;
        await dao.SaveOrUpdate(setting);
        return ObjectMapper.Map<MonSetting, MonSettingDTO>(setting);
    }
}
