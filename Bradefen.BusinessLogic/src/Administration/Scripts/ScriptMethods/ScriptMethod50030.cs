/*
 * Runs the one statement MonitoringUpdate19 from the first monitoring script collection under
 * script number 50030.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50030 : IScriptMethod
    {
        public int ScriptNumber => 50030;

        public Version ApplicationVersion => new Version(10, 0, 0, 13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A result with status Error is passed back unchanged, so the caller sees the helper's
            // own result. Any other status, not just success, falls through to a new success
            // result.
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate19");

            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }

           

            return Result.AsSuccess();

        }
    }
}
