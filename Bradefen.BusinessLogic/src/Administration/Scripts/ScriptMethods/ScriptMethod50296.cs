using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50296 : IScriptMethod
    {
        public int ScriptNumber => 50296;
        public Version ApplicationVersion => new Version(10, 22, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // ScriptNumber, 50296, goes to the helper together with the statement name and the
            // collection.
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AlterDalrotiaSchedulerProfileAssignmentTable");
            // Only the error case keeps the helper's result object; success is always reported as
            // a new Result.AsSuccess().
            return result.IsError()
                ? result
                : Result.AsSuccess();
        }
    }
}
