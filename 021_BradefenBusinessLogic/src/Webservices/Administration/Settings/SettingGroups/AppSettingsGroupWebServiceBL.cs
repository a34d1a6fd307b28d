using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.TaskManagementInterface;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;

/// <summary>
/// Groups of application settings handed to remote clients as one object.
/// </summary>
public class AppSettingsGroupWebServiceBL : BaseBL
{
    public AppSettingsGroupWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The Windows update settings the agents follow.
    /// </summary>
    public async Task<WindowsUpdateSettingsDTO> GetWindowsUpdateSettings()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.AllowWindowsUpdateSelfHealing);
        return new WindowsUpdateSettingsDTO { AllowSelfHealing = settings.GetBool(ApplicationSettingID.AllowWindowsUpdateSelfHealing) };
    }

    /// <summary>
    /// The settings of the task management interface (its sender address).
    /// </summary>
    public async Task<TaskManagementSettings> GetTaskManagementSettings()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.TaskManagementSenderAddress);
        return new TaskManagementSettings { TaskManagementSenderAddress = settings.GetString(ApplicationSettingID.TaskManagementSenderAddress) };
    }
}
