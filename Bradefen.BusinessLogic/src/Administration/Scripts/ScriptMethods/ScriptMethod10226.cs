/*
 * Executes the statement named UpdateAnschriftSonderartikel from SQLScriptCollection2 under script
 * number 10226 through ScriptHelpers.ExecuteScriptStatement. That call's result, any Error
 * included, is returned directly.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10226 : IScriptMethod
{
    public int ScriptNumber => 10226;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "UpdateAnschriftSonderartikel");
    }
}
