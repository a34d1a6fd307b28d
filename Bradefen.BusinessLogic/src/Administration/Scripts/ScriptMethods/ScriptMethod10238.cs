/*
 * Executes the statement named CreateRightShowOnlyOwnTicketsIfNotExists from SQLScriptCollection2
 * under script number 10238. It returns that call's result, any Error status included, directly to
 * the caller.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10238 : IScriptMethod
{
    public int ScriptNumber => 10238;

    public Version ApplicationVersion => new(2, 0, 26, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "CreateRightShowOnlyOwnTicketsIfNotExists");
    }
}
