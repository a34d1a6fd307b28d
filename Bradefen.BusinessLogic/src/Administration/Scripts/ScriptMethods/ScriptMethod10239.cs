/*
 * Runs the statement named CreateSpecialArticleToContract from SQLScriptCollection2 under script
 * number 10239 through ScriptHelpers.ExecuteScriptStatement. That call's result, Error included,
 * is returned unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10239 : IScriptMethod
{
    public int ScriptNumber => 10239;

    public Version ApplicationVersion => new(2, 0, 26, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "CreateSpecialArticleToContract");
    }
}
