using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring.Notification.Visoma;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.Visoma;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.Visoma;

/// <summary>
/// The Visoma connection that failed checks are reported to; the installation keeps one such setting.
/// </summary>
public class MonVisomaSettingsWebServiceBL : BaseBL
{
    public MonVisomaSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The stored settings, or null when none are stored.
    /// </summary>
    public async Task<MonVisomaSettingsDTO> GetVisomaSettings()
    {
        var settings = (await Session.GetGenericDAO<MonVisomaSettings>().GetList()).FirstOrDefault();
        return settings == null ? null : ObjectMapper.Map<MonVisomaSettings, MonVisomaSettingsDTO>(settings);
    }

    /// <summary>
    /// The given settings replace the stored ones (the stored row is updated, or the first one written).
    /// </summary>
    public async Task<MonVisomaSettingsDTO> SaveOrUpdateVisomaSettings(MonVisomaSettingsDTO visomaSettings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<MonVisomaSettings>();
        var settings = (await dao.GetList()).FirstOrDefault() ?? new MonVisomaSettings();
        settings.Url = visomaSettings.Url;
        settings.Token = visomaSettings.Token;
        settings.IsActive = visomaSettings.IsActive;
        return ObjectMapper.Map<MonVisomaSettings, MonVisomaSettingsDTO>(await dao.SaveOrUpdate(settings));
    }

    public async Task DeleteVisomaSettings(AppUser user)
    {
        await Session.GetGenericDAO<MonVisomaSettings>().Delete(s => true);
    }
}
