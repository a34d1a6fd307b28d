/*
 * Applies a staged sequence for script 10147: three statements keyed MonitoringTableManipulation1
 * to 3 run in order, and between them two groups of view names are passed one by one to
 * CreateSpecialObjectAlterIfExists. Each step awaits the previous one on the same session. The
 * first result with Error status ends the method and is returned, so later steps do not run. A new
 * success result is returned only when every step passes.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10147 : IScriptMethod
    {
        public int ScriptNumber => 10147;

        public System.Version ApplicationVersion => new System.Version(2,0,20,13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringTableManipulation1");
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            // Five view names are handled in array order after the first statement; the trailing
            // comma in the initializer adds no element.
            var viewsToDrop = new[] { "cvw_AssetManagementDeviceOverview", "cvw_AssetManagementCheckConfigurationsOverview", "cvw_AssetManagementServiceConnectorLogOverview", "cvw_AssetManagementSnmpMibCheckOverview", "cvw_AssetManagementDevicesOverview", };
            foreach (var viewToDrop in viewsToDrop)
            {
                // Every name is treated as a View from the second collection; a failure on, say,
                // the third name skips the last two names and all later statements.
                var resultViewToDrop = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewToDrop;
                }
            }

            var resultExecuteScriptStatement2 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringTableManipulation2");
            if (resultExecuteScriptStatement2.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement2;
            }

            // This second group is handled only after MonitoringTableManipulation2 succeeded, and
            // before the third statement runs.
            var viewsToDrop2 = new[] { "cvw_AssetManagementCheckReportsOverview", "cvw_AssetManagementCheckStatusReportsOverview" };
            foreach (var viewToDrop in viewsToDrop2)
            {
                var resultViewToDrop = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewToDrop;
                }
            }

            var resultExecuteScriptStatement3 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringTableManipulation3");
            if (resultExecuteScriptStatement3.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement3;
            }

            return Result.AsSuccess();
        }
    }
}
