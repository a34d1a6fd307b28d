/*
 * Runs the named statement MonitoringUpdate10189 from SQLScriptCollection2 through ScriptHelpers,
 * then hands two stored-procedure names and then two view names to
 * CreateSpecialObjectAlterIfExists, all under script number 10189. Each step runs only after the
 * previous one returned a non-Error result. The first Error result is returned as is, and the
 * remaining steps are skipped.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10189 : IScriptMethod
    {
        public int ScriptNumber => 10189;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringUpdate10189");
            // Stopping here means that no procedure or view name is handed over when the statement
            // fails. Any status other than Error lets the method continue.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // Both procedures are handled before any view. A failure on the first name returns
            // before the _Backup name is reached.
            var storeProcedures = new[] { "procDeviceCheckStatusThroughPaging", "procDeviceCheckStatusThroughPaging_Backup" };
            foreach (var storeProcedure in storeProcedures)
            {
                var createStoreProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, storeProcedure);
                if (createStoreProcedureResult.Status == ResultStatus.Error)
                {
                    return createStoreProcedureResult;
                }
            }

            // Reached only when both procedure calls succeeded.
            var viewObjects = new[] { "cvw_AssetManagementSnmpMibOverview", "cvw_AssetManagementSnmpMibCheckOverview" };
            foreach (var viewObject in viewObjects)
            {
                var createViewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewObject);
                if (createViewResult.Status == ResultStatus.Error)
                {
                    return createViewResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
