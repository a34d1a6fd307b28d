/*
 * Packs one or two application settings into a DTO per feature and writes them back. Each read
 * loads only the IDs it needs through AppSettingsBL.GetSettings and takes typed values from them.
 * Each write follows the same order: GetSettingsForUpdate for the same IDs, one Update call per
 * field, then SaveSettings. A new setting therefore needs its ID in both the load call and the
 * update call of its method.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.TaskManagementInterface;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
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
        // GetBool is called here without a default, so the value an unset setting yields is
        // decided inside AppSettingsBL.
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.AllowWindowsUpdateSelfHealing);
        return new WindowsUpdateSettingsDTO { AllowSelfHealing = settings.GetBool(ApplicationSettingID.AllowWindowsUpdateSelfHealing) };
    }

    /// <summary>
    /// The settings of the task management interface (its sender address and the time of its last run).
    /// </summary>
    public async Task<TaskManagementSettings> GetTaskManagementSettings()
    {
        // Both settings are loaded in one call and read from the same loaded set.
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.TaskManagementSenderAddress, ApplicationSettingID.LastTaskManegmentRunning);
        return new TaskManagementSettings
        {
            TaskManagementSenderAddress = settings.GetString(ApplicationSettingID.TaskManagementSenderAddress),
            LastTaskManagementRunning = settings.GetDateTime(ApplicationSettingID.LastTaskManegmentRunning)
        };
    }

    public async Task UpdateTaskManagementSettings(TaskManagementSettings setting)
    {
        // The update loads exactly the two IDs it changes below. The ID is spelled
        // LastTaskManegmentRunning here, and the same identifier must be used in both places.
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.TaskManagementSenderAddress, ApplicationSettingID.LastTaskManegmentRunning);
        settings.UpdateString(ApplicationSettingID.TaskManagementSenderAddress, setting.TaskManagementSenderAddress);
        settings.UpdateDateTime(ApplicationSettingID.LastTaskManegmentRunning, setting.LastTaskManagementRunning);
        // SaveSettings comes last, after both values have been set on the loaded set.
        await settings.SaveSettings();
    }

    /// <summary>
    /// Whether Windows update patch management assigns its policies through conditional assignments.
    /// </summary>
    public async Task<WindowsUpdatePolicySettingDTO> GetWinUpdatePolicySetting()
    {
        // Reads a single flag into the DTO's
        // UseConditionalAssignmentForWindowsUpdatePatchManagement field.
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.UseConditionalAssignmentsForWindowsUpdate);
        return new WindowsUpdatePolicySettingDTO { UseConditionalAssignmentForWindowsUpdatePatchManagement = settings.GetBool(ApplicationSettingID.UseConditionalAssignmentsForWindowsUpdate) };
    }

    public async Task UpdateWinUpdatePolicySetting(WindowsUpdatePolicySettingDTO setting)
    {
        // Load, change and save use the same ID, just as the read method does.
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.UseConditionalAssignmentsForWindowsUpdate);
        settings.UpdateBool(ApplicationSettingID.UseConditionalAssignmentsForWindowsUpdate, setting.UseConditionalAssignmentForWindowsUpdatePatchManagement);
        await settings.SaveSettings();
    }

    /// <summary>
    /// Whether the customer has decided how Windows update policies are assigned.
    /// </summary>
    public async Task<WindowsUpdatePolicyDecisionSettingDTO> GetWinUpdatePolicyDecisionSetting()
    {
        // Reads the flag that records whether the customer has made a choice. Its companion flag
        // above holds the choice itself.
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.CustomerDecidedOnWindowsUpdatePolicyAssignmentKind);
        return new WindowsUpdatePolicyDecisionSettingDTO { CustomerHasDecidedOnPolicyAssignmentKind = settings.GetBool(ApplicationSettingID.CustomerDecidedOnWindowsUpdatePolicyAssignmentKind) };
    }

    public async Task UpdateWinUpdatePolicyDecisionSetting(WindowsUpdatePolicyDecisionSettingDTO setting)
    {
        // The DTO's value is written unchanged, so passing false stores false.
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.CustomerDecidedOnWindowsUpdatePolicyAssignmentKind);
        settings.UpdateBool(ApplicationSettingID.CustomerDecidedOnWindowsUpdatePolicyAssignmentKind, setting.CustomerHasDecidedOnPolicyAssignmentKind);
        await settings.SaveSettings();
    }

    /// <summary>
    /// Whether customers are administered with bradefen.
    /// </summary>
    public async Task<CustomerAdministrationSettingsDTO> GetCustomerAdministrationSettings()
    {
        // Reads the single flag that marks customer administration with bradefen.
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.UseCustomerAdministrationWithBradefen);
        return new CustomerAdministrationSettingsDTO { UseCustomerAdministrationWithBradefen = settings.GetBool(ApplicationSettingID.UseCustomerAdministrationWithBradefen) };
    }

    public async Task UpdateCustomerAdministrationSettings(CustomerAdministrationSettingsDTO setting, LoggedInUser loggedInUser)
    {
        // The loggedInUser parameter plays no part in the update.
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.UseCustomerAdministrationWithBradefen);
        settings.UpdateBool(ApplicationSettingID.UseCustomerAdministrationWithBradefen, setting.UseCustomerAdministrationWithBradefen);
        await settings.SaveSettings();
    }
}
