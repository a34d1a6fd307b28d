/*
 * Runs the statement named AddColumnsToWebAccounts from SQLScriptCollection2 under script number
 * 10223. It returns the call's result unchanged to the caller, Error status included, and no other
 * step follows.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10223 : IScriptMethod
{
    public int ScriptNumber => 10223;

    public Version ApplicationVersion => new(2, 0, 25, 7);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "AddColumnsToWebAccounts");
    }
}
