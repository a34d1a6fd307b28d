/*
 * Runs the single table-manipulation statement CreateDalrotiaSchedulerProfileTable from
 * SQLScriptCollectionMonitoring2 on the caller's DAO session, as script 50294 for application
 * version 10.22.0.0.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50294 : IScriptMethod
    {
        public int ScriptNumber => 50294;
        public Version ApplicationVersion => new Version(10, 22, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The helper call is awaited before the result is checked, so the method finishes only
            // once the statement has completed or failed.
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateDalrotiaSchedulerProfileTable");
            // An error is handed back as the same object, but a success is replaced by a new
            // Result.AsSuccess(), so nothing else on a successful helper result reaches the
            // caller.
            return result.IsError()
                ? result
                : Result.AsSuccess();
        }
    }
}
