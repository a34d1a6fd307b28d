/*
 * Runs the statement DropIsRejectedFromChecklistVirtualObjectModel from the first monitoring
 * script collection under script number 50035. It returns the helper's error result as is, or
 * success when the status is anything else.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50035 : IScriptMethod
    {
        public int ScriptNumber => 50035;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The helper call is awaited before the status check, so the method never returns
            // while the statement is still running.
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "DropIsRejectedFromChecklistVirtualObjectModel");

            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }



            return Result.AsSuccess();

        }
    }
}
