/*
 * Runs two named statements from SQLScriptCollection1 under this script's number:
 * AddHelpdeskTimerParameter first, then RemoveSmallImageColumnFromDiagramPreviews. An Error from
 * either is returned immediately, and otherwise the method reports a fresh success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10054 : IScriptMethod
    {
        public int ScriptNumber => 10054;

        public Version ApplicationVersion => new(2, 0, 13, 09);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> Scripts = new()
            {
                "AddHelpdeskTimerParameter",
                "RemoveSmallImageColumnFromDiagramPreviews"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                // Only Error stops the loop. Any other non-success status lets the second
                // statement run and is then replaced by the success at the end.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
