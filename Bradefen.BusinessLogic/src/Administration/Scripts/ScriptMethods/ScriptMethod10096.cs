/*
 * Runs the single statement UpdateOfferProjectLayoutsTable from SQLScriptCollection1 for script
 * 10096, at application version 2.0.16.0.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10096 : IScriptMethod
{
    public int ScriptNumber => 10096;

    public Version ApplicationVersion => new(2, 0, 16, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// The helper's Result is returned unchanged, so whatever status it reports is what the caller
    /// sees.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "UpdateOfferProjectLayoutsTable");
}
