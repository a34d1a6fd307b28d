/*
 * Runs two statements, MonitoringUpdate13 then MonitoringUpdate14, for script 50015. It then
 * passes one view and one stored procedure to ScriptHelpers.CreateSpecialObjectAlterIfExists, all
 * from the SQLScriptCollectionMonitoring1 collection. Each step waits for the previous one, and
 * the first result with status Error is returned at once. A failing statement therefore keeps the
 * view and the procedure from being passed to the helper.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50015 : IScriptMethod
    {
        public int ScriptNumber => 50015;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate13");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Runs only if MonitoringUpdate13 did not report Error.
            var secondUpdateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate14");

            if (secondUpdateResult.Status == ResultStatus.Error)
            {
                return secondUpdateResult;
            }

            // Views
            string[] updateViews = new string[] { "cvw_AssetManagementSnmpMibCheckOverview" };

            foreach (var viewName in updateViews)
            {
                // cvw_AssetManagementSnmpMibCheckOverview is also passed by script 50012. Here it
                // is sent with ScriptNumber 50015 and the View kind.
                var viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, viewName);

                if (viewResult.Status == ResultStatus.Error)
                {
                    return viewResult;
                }
            }

            // Stored Procedures
            string[] updateProcedures = new string[] { "procInsertAssetManagementCheckStatusReports" };

            foreach (var procedureName in updateProcedures)
            {
                // This is the last step. An Error here is returned after both statements and the
                // view have already run, and this method leaves them as they are.
                var procedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

                if (procedureResult.Status == ResultStatus.Error)
                {
                    return procedureResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
