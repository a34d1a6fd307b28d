/*
 * Runs the table-manipulation statement CreateDalrotiaSchedulerProfileAssignmentTable from
 * SQLScriptCollectionMonitoring2 as script 50295, passing any error through unchanged and
 * otherwise reporting a plain success.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50295 : IScriptMethod
    {
        public int ScriptNumber => 50295;
        /// <summary>
        /// Each read of this property builds a new Version with major 10, minor 22, build 0 and
        /// revision 0.
        /// </summary>
        public Version ApplicationVersion => new Version(10, 22, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateDalrotiaSchedulerProfileAssignmentTable");
            // A failure is returned unchanged, while a success becomes a fresh success result with
            // no other data from the helper.
            return result.IsError()
                ? result
                : Result.AsSuccess();
        }
    }
}
