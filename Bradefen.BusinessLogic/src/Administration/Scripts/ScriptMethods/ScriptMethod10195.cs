/*
 * Runs two named statements, MonitoringUpdate01 and then MonitoringUpdate02, from
 * SQLScriptCollection2, then hands two view names to CreateSpecialObjectAlterIfExists, all under
 * script number 10195. Each step waits for the one before and runs only if that step did not
 * return Error. The first Error result is returned unchanged.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10195 : IScriptMethod
    {
        public int ScriptNumber => 10195;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "MonitoringUpdate01");
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // The same result variable is reused; the first statement's result is overwritten only
            // after its status was checked.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "MonitoringUpdate02");
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // Both names are passed with the View kind. cvw_AssetManagementSnmpMibCheckOverview is
            // also passed by 10189 and 10210 under their own numbers.
            var objectNames = new[] { "cvw_MonitoringServiceSettingOverview", "cvw_AssetManagementSnmpMibCheckOverview" };

            foreach (var item in objectNames)
            {
                var createViewOrProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (createViewOrProcedureResult.Status == ResultStatus.Error)
                {
                    return createViewOrProcedureResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
