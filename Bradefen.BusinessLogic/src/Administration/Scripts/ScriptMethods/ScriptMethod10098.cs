/*
 * Runs one statement from SQLScriptCollection1,
 * RemoveReportGroupForProjectOffersAndMergeReportsIntoOfferReportGroup, for script 10098 at
 * application version 2.0.16.0.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10098 : IScriptMethod
{
    public int ScriptNumber => 10098;

    public Version ApplicationVersion => new(2, 0, 16, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// No status check happens here; the statement's Result, including any failure, passes straight
    /// back to the caller.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "RemoveReportGroupForProjectOffersAndMergeReportsIntoOfferReportGroup");
}
