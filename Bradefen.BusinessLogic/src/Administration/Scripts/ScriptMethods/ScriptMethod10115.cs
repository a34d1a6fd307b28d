/*
 * Runs the CreateDeactivatedColumnsForHelpdeskTablesIfNotExists statement from
 * SQLScriptCollection1 as script 10115, for application version 2.0.18.6.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class Scriptmethod10115 : IScriptMethod
{
    public int ScriptNumber => 10115;

    public Version ApplicationVersion => new(2, 0, 18, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// Returns the helper's Result unchanged, so a failing statement reaches the caller directly
    /// with no further steps here.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateDeactivatedColumnsForHelpdeskTablesIfNotExists");
}
