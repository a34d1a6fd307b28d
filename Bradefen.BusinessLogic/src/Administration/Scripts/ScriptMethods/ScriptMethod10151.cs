/*
 * Carries out a four-stage sequence for script 10151: statements keyed TableManipulation1 to 4 run
 * in order, separated by three batches of view names that each go through
 * CreateSpecialObjectAlterIfExists. All steps share the passed session and run one after another,
 * never in parallel. The first step whose result has Error status stops the method and is returned
 * as it is, so later statements and views are skipped. A new success result is returned only once
 * all steps pass.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10151 : IScriptMethod
    {
        public int ScriptNumber => 10151;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "TableManipulation1");
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            // Six names, handled in array order after TableManipulation1; the list matches the
            // first group of script 10147 but also includes
            // cvw_AssetManagementCrawlerConfigurationsOverview.
            var viewsToDrop = new[] { "cvw_AssetManagementDeviceOverview", "cvw_AssetManagementCheckConfigurationsOverview", "cvw_AssetManagementServiceConnectorLogOverview", "cvw_AssetManagementCrawlerConfigurationsOverview", "cvw_AssetManagementSnmpMibCheckOverview", "cvw_AssetManagementDevicesOverview", };
            foreach(var viewToDrop in viewsToDrop)
            {
                // Each name is passed as a View object from the second collection under this
                // script's number, so a failure on the fourth name leaves the fifth and sixth
                // unprocessed.
                var resultViewToDrop = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewToDrop;
                }
            }

            var resultExecuteScriptStatement2 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "TableManipulation2");
            if (resultExecuteScriptStatement2.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement2;
            }

            // A single view, handled between TableManipulation2 and TableManipulation3 and checked
            // the same way as the batches.
            var resultViewToDrop2 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_AssetManagementCheckStatusReportsOverview");
            if (resultViewToDrop2.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultViewToDrop2;
            }

            var resultExecuteScriptStatement3 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "TableManipulation3");
            if (resultExecuteScriptStatement3.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement3;
            }

            // The last two views are handled after TableManipulation3, so TableManipulation4 runs
            // only once both returned a non-error status.
            var viewsToDrop2 = new[] { "cvw_AssetManagementDeviceCrawlerOverview", "cvw_AssetManagementSystemCrawlerInstallLogs" };
            foreach (var viewToDrop in viewsToDrop2)
            {
                var resultViewToDrop = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewToDrop;
                }
            }

            // Reached only when every earlier statement and view step avoided an Error status.
            var resultExecuteScriptStatement4 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "TableManipulation4");
            if (resultExecuteScriptStatement4.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement4;
            }

            return Result.AsSuccess();
        }
    }
}
