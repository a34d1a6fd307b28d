/*
 * Runs UpdateMonitoringTicketTemplate from SQLScriptCollectionMonitoring2 through a one-entry
 * list, as table-manipulation script 50314 for version 10.26.0.0. It returns the helper's first
 * error or, if there is none, a new success result.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50314 : IScriptMethod
    {
        public int ScriptNumber => 50314;
        public Version ApplicationVersion => new Version(10, 26, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A single name, so there is one awaited helper call. A longer list would run in array
            // order.
            var statements = new[]
            {
                "UpdateMonitoringTicketTemplate"
            };

            foreach (var statementName in statements)
            {
                // ScriptNumber, 50314, travels with the statement name to ExecuteScriptStatement.
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // The error goes back unchanged, and no later names in the list would run.
                    return result;
                }
            }

            // The caller sees a plain success, without anything else the helper's successful
            // result held.
            return Result.AsSuccess();
        }
    }
}
