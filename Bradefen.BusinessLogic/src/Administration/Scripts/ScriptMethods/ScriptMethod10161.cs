/*
 * Runs the statement keyed MonitoringTableManipulation5 for script 10161 and, if it does not fail,
 * passes four view names one by one to CreateSpecialObjectAlterIfExists as views from the second
 * script collection. The first Error result is returned immediately; otherwise a new success
 * result is returned.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10161 : IScriptMethod
    {
        public int ScriptNumber => 10161;

        public System.Version ApplicationVersion => new System.Version(2, 0, 22, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringTableManipulation5");
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            // The views are handled in array order, so an error on
            // cvw_MonitoringServiceSettingOverview leaves the two SnmpMib views unprocessed.
            var viewsToDrop = new[] { "cvw_AssetManagementCheckStatusReportsOverview", "cvw_MonitoringServiceSettingOverview", "cvw_AssetManagementSnmpMibCheckOverview", "cvw_AssetManagementSnmpMibOverview" };
            foreach (var viewToDrop in viewsToDrop)
            {
                var resultViewCreate = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewCreate.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewCreate;
                }
            }

            return Result.AsSuccess();
        }
    }
}
