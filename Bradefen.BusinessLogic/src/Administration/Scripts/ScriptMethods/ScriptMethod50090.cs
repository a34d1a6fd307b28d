using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    ///  Add tables <c>AssetManagementGrid</c>, <c>AssetManagementGridColumn</c>
    ///  and <c>AssetManagementGridUserSetting</c> with permissions <c>ASSET_MANAGER_DEVICE_CHECK_EDIT</c>
    ///  and <c>ASSET_MANAGER_DEVICE_CHECK_VIEW</c>.
    ///  Add column <c>MonitoringServiceSettingId</c> to <c>AssetManagementDevice_AssetManagementCheckConfiguration</c>
    ///  and <c>AssetManagementDevice_AssetManagementCheckConfigurationHistory</c>
    ///  Alter script <c>cvw_MonitoringServiceSettingOverview</c>, <c>procUpdateCheckResultConfiguration</c>,
    ///  <c>procInsertAssetManagementCheckStatusReports</c>, <c>procGetGridUserSettingsByFilter</c>,
    ///  <c>procGetCheckStatusReportByDeviceCheck</c>, <c>procGetCheckStatusInformation</c>,
    ///  <c>procGetCheckResultNotificationDetail</c>, <c>procGetCheckResultConfiguration</c>,
    ///  <c>procGetAssetManagementCheckStatusReports</c>, <c>procGetActiveTechnicians</c>,
    ///  <c>procDeleteCheckConfigurations</c> and <c>procGetCheckResultDataByDevice</c>.
    /// </summary>
    internal class ScriptMethod50090 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50090;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        ///  Add tables <c>AssetManagementGrid</c>, <c>AssetManagementGridColumn</c>
        ///  and <c>AssetManagementGridUserSetting</c> with permissions <c>ASSET_MANAGER_DEVICE_CHECK_EDIT</c>
        ///  and <c>ASSET_MANAGER_DEVICE_CHECK_VIEW</c>.
        ///  Add column <c>MonitoringServiceSettingId</c> to <c>AssetManagementDevice_AssetManagementCheckConfiguration</c>
        ///  and <c>AssetManagementDevice_AssetManagementCheckConfigurationHistory</c>
        ///  Alter script <c>cvw_MonitoringServiceSettingOverview</c>, <c>procUpdateCheckResultConfiguration</c>,
        ///  <c>procInsertAssetManagementCheckStatusReports</c>, <c>procGetGridUserSettingsByFilter</c>,
        ///  <c>procGetCheckStatusReportByDeviceCheck</c>, <c>procGetCheckStatusInformation</c>,
        ///  <c>procGetCheckResultNotificationDetail</c>, <c>procGetCheckResultConfiguration</c>,
        ///  <c>procGetAssetManagementCheckStatusReports</c>, <c>procGetActiveTechnicians</c>,
        ///  <c>procDeleteCheckConfigurations</c> and <c>procGetCheckResultDataByDevice</c>.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The grid tables are created in this order, so a table that refers to an earlier one
            // finds it already present; the first failure stops the rest.
            foreach (var myStatement in new[]
            {
                "AssetManagementGrids",
                "AssetManagementGridColumns",
                "AssetManagementGridUserSettings",
            })
            {
                // Each table statement is looked up by name and this script number in the
                // monitoring collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // Returning here leaves later tables, the numbered update, the view and the
                    // procedures unapplied.
                    return createScriptResult;
                }
            }

            // This numbered update runs after all three grid tables exist and before the view and
            // procedures are altered, so moving it changes what they see.
            var createMigrateDataScript = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate33");

            if (createMigrateDataScript.Status == ResultStatus.Error)
            {
                // Stopping here keeps the view and procedures from being altered when the update
                // failed.
                return createMigrateDataScript;
            }

            // The view is altered before the procedures so that procedures reading it see its new
            // shape.
            foreach (var myStatement in new[]
            {
                "cvw_MonitoringServiceSettingOverview",
            })
            {
                // The view is altered when it exists and created otherwise.
                var createScriptResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed view change returns before any procedure is touched.
                    return createScriptResult;
                }
            }

            // Procedures are altered last, in list order; the first failure leaves the rest in
            // their previous form.
            foreach (var myStatement in new[]
            {
                "procUpdateCheckResultConfiguration",
                "procInsertAssetManagementCheckStatusReports",
                "procGetGridUserSettingsByFilter",
                "procGetCheckStatusReportByDeviceCheck",
                "procGetCheckStatusInformation",
                "procGetCheckResultNotificationDetail",
                "procGetCheckResultConfiguration",
                "procGetAssetManagementCheckStatusReports",
                "procGetActiveTechnicians",
                "procDeleteCheckConfigurations",
                "procGetCheckResultDataByDevice",
            })
            {
                // Each procedure is altered if it exists and created otherwise.
                var createScriptResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failed result goes back unchanged, identifying the first procedure that
                    // did not apply.
                    return createScriptResult;
                }
            }

            // Reached only when every table, the update, the view and all procedures succeeded.
            return Result.AsSuccess();
        }
    }
}
