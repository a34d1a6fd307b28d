using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50297 : IScriptMethod
    {
        public int ScriptNumber => 50297;
        public Version ApplicationVersion => new Version(10, 22, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The method awaits this single call, and no other database work is done here.
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AlterDalrotiaSchedulerProfileTable");
            // If IsError() is true, the helper's result is returned as is; otherwise the caller
            // gets a new success result.
            return result.IsError()
                ? result
                : Result.AsSuccess();
        }
    }
}
