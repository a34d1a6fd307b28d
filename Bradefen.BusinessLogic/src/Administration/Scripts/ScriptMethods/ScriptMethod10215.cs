/*
 * Runs the single statement named AddColumnsToWebAccounts from SQLScriptCollection2 under script
 * number 10215. It hands that call's result straight back, so an Error status reaches the caller
 * unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10215 : IScriptMethod
{
    public int ScriptNumber => 10215;

    public Version ApplicationVersion => new(2, 0, 25, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddColumnsToWebAccounts");
    }
}
