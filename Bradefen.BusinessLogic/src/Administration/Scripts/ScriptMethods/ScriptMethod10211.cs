/*
 * Runs the named statement MonitoringUpdate04, then hands one stored-procedure name,
 * procGetDeviceLastConnectData, to CreateSpecialObjectAlterIfExists, both from
 * SQLScriptCollection2 under script number 10211. The procedure is reached only if the statement
 * did not return Error. An Error from either step is returned as is.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10211 : IScriptMethod
    {
        public int ScriptNumber => 10211;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "MonitoringUpdate04");
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // A one-element array run through the same loop shape as the other scripts, so a name
            // added here still follows the stop-at-first-Error rule.
            var storedProcedures = new[] { "procGetDeviceLastConnectData" };

            foreach (var item in storedProcedures)
            {
                var createViewOrProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (createViewOrProcedureResult.Status == ResultStatus.Error)
                {
                    return createViewOrProcedureResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
