/*
 * Script 50290 runs the "AddEventlogCheckNameToAssetManagementEventlogChecks" statement from the
 * Monitoring2 collection under its own number and version 10.21.0.0.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50290 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50290; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 21, 0, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // The call is awaited before the status test, so the check never sees an unfinished
            // result; on Error the helper's result is passed back unchanged.
            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddEventlogCheckNameToAssetManagementEventlogChecks");
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
