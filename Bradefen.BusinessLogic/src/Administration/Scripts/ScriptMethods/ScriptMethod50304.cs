/*
 * Runs the one-entry statement list holding CreateTablePrinterCounterModels from
 * SQLScriptCollectionMonitoring2, as table-manipulation script 50304 for version 10.24.5.0. The
 * first error ends the method and is returned, and otherwise the result is a plain success.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50304 : IScriptMethod
    {
        public int ScriptNumber => 50304;
        public Version ApplicationVersion => new Version(10, 24, 5, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Execution follows array order, so any name added later would run after
            // CreateTablePrinterCounterModels.
            var statements = new[]
            {
                "CreateTablePrinterCounterModels"
            };

            foreach (var statementName in statements)
            {
                // ScriptNumber, 50304, is sent with every statement name in the list.
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // Exits before any later statements, leaving work that already ran to whatever
                    // the session does next.
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
