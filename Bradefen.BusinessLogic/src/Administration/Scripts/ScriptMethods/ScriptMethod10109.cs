/*
 * Runs the CreateNewChecklistRights statement from SQLScriptCollection1 as script 10109, for
 * application version 2.0.18.2.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class Scriptmethod10109 : IScriptMethod
{
    public int ScriptNumber => 10109;

    public Version ApplicationVersion => new(2, 0, 18, 2);

    /// <summary>
    /// Reports SystemData, unlike the TableManipulation kind that the neighbouring scripts report.
    /// </summary>
    public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

    #region Statements

    #endregion

    /// <summary>
    /// The helper's Result passes back unchanged.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateNewChecklistRights");
}
