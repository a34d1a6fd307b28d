/*
 * Creates or alters three views, cvw_BookKeepingReceiptItems, cvw_BookKeepingReceipts and
 * cvw_Company, from SQLScriptCollection1 as script 10111 for application version 2.0.18.3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class Scriptmethod10111 : IScriptMethod
{
    public int ScriptNumber => 10111;

    public Version ApplicationVersion => new(2, 0, 18, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // Though held in statementList, these names are passed to CreateSpecialObjectAlterIfExists
        // as View objects, not run as statements.
        var statementList = new string[]
        {
            "cvw_BookKeepingReceiptItems",
            "cvw_BookKeepingReceipts",
            "cvw_Company"
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Stops only on Error; any other non-success status lets the next view run and still
            // ends in AsSuccess.
            if (result.Status == ResultStatus.Error)
            {
                // Return result
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
