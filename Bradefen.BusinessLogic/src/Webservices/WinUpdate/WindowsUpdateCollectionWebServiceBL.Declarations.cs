/*
 * Builds, once per instance, the business-logic helpers that this class's Windows-update methods
 * call, such as the device lookup that the policy query for a device starts from. The constructor
 * creates every helper on the session given to the base class, so reads and writes through any of
 * them share that session. The helpers hold no data passed between them; each method picks the
 * helper it needs.
 */
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Update;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

/// <summary>
/// The business logic the Windows update collection works through, all on the collection's session.
/// </summary>
public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
{
    private readonly WindowsUpdatePolicyWebServiceBL _policyBl;
    private readonly WindowsUpdateJobWebServiceBL _updateJobBl;
    private readonly WindowsUpdateWebServiceBL _updateBL;
    private readonly WindowsUpdateDeviceInformationWebServiceBL _updateDeviceInfoBL;
    private readonly WindowsUpdateCategoryWebServiceBL _categoryBl;
    private readonly WindowsUpdateCategoryToUpdateWebServiceBL _categoryAssignmentBl;
    private readonly AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL _specialProductBl;
    private readonly AppSettingsGroupWebServiceBL _appSettingsGroupWebServiceBL;
    private readonly AppSettingsGroupWebServiceBL _settingsWebServiceBL;
    private readonly AssetManagementDeviceWebServiceBL _deviceBl;
    private readonly MonConditionalAssignmentBL _conditionalAssignmentBl;
    private readonly MonActivityFeedBL _activityFeedBl;

    /// <summary>
    /// Each helper is built from the base class's Session property, so every helper in the class
    /// works on one session.
    /// </summary>
    public WindowsUpdateCollectionWebServiceBL(DAOSession session) : base(session)
    {
        _policyBl = new WindowsUpdatePolicyWebServiceBL(Session);
        _updateJobBl = new WindowsUpdateJobWebServiceBL(Session);
        _updateBL = new WindowsUpdateWebServiceBL(Session);
        _updateDeviceInfoBL = new WindowsUpdateDeviceInformationWebServiceBL(Session);
        _categoryBl = new WindowsUpdateCategoryWebServiceBL(Session);
        _categoryAssignmentBl = new WindowsUpdateCategoryToUpdateWebServiceBL(Session);
        _specialProductBl = new AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL(Session);
        _appSettingsGroupWebServiceBL = new AppSettingsGroupWebServiceBL(Session);
        // This field holds the same instance as the one built on the line above, so both fields
        // reach one object and one session.
        _settingsWebServiceBL = _appSettingsGroupWebServiceBL;
        _deviceBl = new AssetManagementDeviceWebServiceBL(Session);
        _conditionalAssignmentBl = new MonConditionalAssignmentBL(Session);
        _activityFeedBl = new MonActivityFeedBL(Session);
    }
}
