using Bradefen.BusinessLogic.ZenvirixAgent;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.BusinessLogic.WebServices.ZenvirixAgent;

/// <summary>
/// The personalization of the agent's window (one row for the installation), through
/// <see cref="ZenvirixAgentPersonalizationSettingsBL"/>.
/// </summary>
public class ZenvirixAgentPersonalizationSettingsWebServiceBL : BaseBL
{
    public ZenvirixAgentPersonalizationSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The settings; empty settings while none are saved.
    /// </summary>
    public async Task<ZenvirixAgentPersonalizationSettingsDTO> GetZenvirixAgentPersonalizationSettings()
    {
        var settings = await new ZenvirixAgentPersonalizationSettingsBL(Session).GetZenvirixAgentPersonalizationSettings();
        return settings == null ? new ZenvirixAgentPersonalizationSettingsDTO() : ObjectMapper.Map<ZenvirixAgentPersonalizationSettings, ZenvirixAgentPersonalizationSettingsDTO>(settings);
    }

    /// <summary>
    /// Saves the settings onto the stored row (or a new one while there is none), so there stays one row.
    /// </summary>
    public async Task<ZenvirixAgentPersonalizationSettingsDTO> SaveOrUpdateZenvirixAgentPersonalizationSettings(ZenvirixAgentPersonalizationSettingsDTO dto, LoggedInUser loggedInUser)
    {
        var bl = new ZenvirixAgentPersonalizationSettingsBL(Session);
        var settings = await bl.GetZenvirixAgentPersonalizationSettingsForUpdate() ?? new ZenvirixAgentPersonalizationSettings();
        var i3D = settings.I3D;
        ObjectMapper.Map(dto, settings);
        settings.I3D = i3D;
        return ObjectMapper.Map<ZenvirixAgentPersonalizationSettings, ZenvirixAgentPersonalizationSettingsDTO>(await bl.SaveOrUpdateZenvirixAgentPersonalizationSettings(settings));
    }
}
