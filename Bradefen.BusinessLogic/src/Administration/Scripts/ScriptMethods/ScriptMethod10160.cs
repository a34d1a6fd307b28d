/*
 * Runs the statement keyed MonitoringTableManipulation4 for script 10160, then runs one further
 * statement for each name in a list of procedure names, then passes each name in a list of views
 * to CreateSpecialObjectAlterIfExists. All steps run in sequence on the same session. The first
 * result with Error status is returned at once, and the remaining steps do not run. A new success
 * result is returned only after every step passes.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10160 : IScriptMethod
    {
        public int ScriptNumber => 10160;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringTableManipulation4");
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            // Each of the ten procedure names is used directly as the statement key for
            // ExecuteScriptStatement rather than passed as an object to
            // CreateSpecialObjectAlterIfExists; the trailing comma adds no element.
            var proceduresToDrop = new[] { "procServiceConnectorLogOverviews", "procDeviceCheckStatus", "procDeviceCheckStatusThroughPaging", "procDeviceCheckResults", "procCheckDuplicateConfigureValue", "procAssetManagementDeviceCrawlerOverview", "procAssetManagementCheckResults", "procInsertAssetManagementCheckResultsHistory", "procDeleteServiceConnectorLogs", "procInsertAssetManagementCheckStatusReports", };
            foreach(var procToDrop in proceduresToDrop)
            {
                // A failure on any procedure statement also skips the entire view list below.
                var resultProcToDrop = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, procToDrop);
                if (resultProcToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultProcToDrop;
                }
            }

            // Thirteen entries are walked in array order, each as a View from the second
            // collection, and only after all ten procedure statements have passed.
            var viewsToDrop = new[] { "cvw_CustomerOverview", "cvw_DeviceDependencies", "cvw_AssetManagementWindowsSystemWizardMappings", "cvw_AssetManagementWindowsSystemWizardMappings", "cvw_AMCheckConfigurationsOverview", "cvw_AssetManagementCheckConfigurationsOverview", "cvw_AssetManagementCheckStatusReportsOverview", "cvw_AssetManagementCrawlerConfigurationsOverview", "cvw_AssetManagementCustomerApplicationOverview", "cvw_AssetManagementDeviceOverview", "cvw_AssetManagementDevicesOverview", "cvw_AssetManagementSystemCrawlerInstallLogs", "cvw_AssetManagementDeviceCrawlerOverview", };
            foreach(var viewToDrop in viewsToDrop)
            {
                var resultViewToDrop = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewToDrop;
                }
            }

            return Result.AsSuccess();
        }
    }
}
