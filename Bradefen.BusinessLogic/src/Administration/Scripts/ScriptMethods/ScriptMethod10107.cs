/*
 * Runs the CreateTableDiagramShapes statement from SQLScriptCollection1 as script 10107, for
 * application version 2.0.17.3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class Scriptmethod10107 : IScriptMethod
{
    public int ScriptNumber => 10107;

    public Version ApplicationVersion => new(2, 0, 17, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // A one-element list inside a loop. Any statement appended here would run after
        // CreateTableDiagramShapes on the same session, under the same stop rule.
        var statementList = new string[]
        {
            "CreateTableDiagramShapes",
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Any status other than Success, not only Error, is returned at once.
            if (result.Status != ResultStatus.Success)
            {
                // Return result
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
