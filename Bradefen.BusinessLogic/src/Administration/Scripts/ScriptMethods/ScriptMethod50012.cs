/*
 * Runs MonitoringUpdate09, then two views, then one stored procedure for script 50012, all read
 * from the SQLScriptCollectionMonitoring1 collection. The statement goes through
 * ScriptHelpers.ExecuteScriptStatement. The views and the procedure go through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with the View or StoredProcedure kind. Steps run
 * strictly in sequence, and the first Error result is returned unchanged, so nothing after a
 * failing step runs.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50012 : IScriptMethod
    {
        public int ScriptNumber => 50012;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Runs first: if it reports Error, neither view nor the procedure is passed to the
            // helper.
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate09");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Views
            string[] updateViews = new string[]
            {
                "cvw_AssetManagementSnmpMibCheckOverview",
                "cvw_AssetManagementDevicesOverview"
            };

            // Array order is call order, so cvw_AssetManagementSnmpMibCheckOverview comes before
            // cvw_AssetManagementDevicesOverview. An Error on the first returns without touching
            // the second.
            foreach (var viewName in updateViews)
            {
                var viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, viewName);

                if (viewResult.Status == ResultStatus.Error)
                {
                    return viewResult;
                }
            }

            // Stored Procedures
            string[] updateProcedures = new string[] { "procInsertAssetManagementCheckResultsHistory" };

            foreach (var procedureName in updateProcedures)
            {
                var procedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

                if (procedureResult.Status == ResultStatus.Error)
                {
                    return procedureResult;
                }
            }

            // Non-Error statuses from all four calls are discarded here.
            return Result.AsSuccess();
        }
    }
}
