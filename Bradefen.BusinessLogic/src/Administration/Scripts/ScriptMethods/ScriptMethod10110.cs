/*
 * Runs four checklist statements from SQLScriptCollection1 as script 10110, for application
 * version 2.0.18.3. They run in list order on one session.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10110 : IScriptMethod
{
    public int ScriptNumber => 10110;

    public Version ApplicationVersion => new(2, 0, 18, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The two checklist statements run before the two template statements; reordering this
        // list changes the execution order.
        var statementList = new string[]
        {
            "CreateChecklistsTableIfNotExists",
            "CreateChecklistsDetailsTableIfNotExists",
            "CreateChecklistTemplatesTableIfNotExists",
            "CreateChecklistTemplateDetailsTableIfNotExists",
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Only Error ends the loop. Any other non-success status lets the rest run, and the
            // method still returns AsSuccess.
            if (result.Status == ResultStatus.Error)
            {
                // Return result
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
