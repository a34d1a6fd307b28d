/*
 * Runs AlterTablePermanentInstallTokenAddI3D from SQLScriptCollectionMonitoring2 as
 * table-manipulation script 50307. The class also implements IBeforeLoginScriptMethod. As in the
 * other list-driven scripts, the first helper error is returned and otherwise the result is a
 * plain success.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50307 : IScriptMethod, IBeforeLoginScriptMethod
    {
        public int ScriptNumber => 50307;
        /// <summary>
        /// Written as 01, the last part is the integer 1, so the version is 2.0.1907.1.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 1907, 01);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A single name, so the loop performs one awaited helper call.
            var statements = new[]
            {
                "AlterTablePermanentInstallTokenAddI3D"
            };

            foreach (var statementName in statements)
            {
                // ScriptNumber, 50307, is passed with the statement name to
                // ExecuteScriptStatement.
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // The helper's error object is returned unchanged to the caller.
                    return result;
                }
            }

            // Reached only when the call did not report an error.
            return Result.AsSuccess();
        }
    }
}
