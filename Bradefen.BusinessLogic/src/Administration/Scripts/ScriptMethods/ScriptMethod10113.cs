/*
 * Runs the AddRightsManagementReportParameters statement from SQLScriptCollection1 as script
 * 10113, for application version 2.0.18.3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

#pragma warning disable IDE1006

/// <summary>
/// IDE1006, the naming-rule diagnostic, is disabled above for the rest of this file.
/// </summary>
internal class Scriptmethod10113 : IScriptMethod
{
    public int ScriptNumber => 10113;

    public Version ApplicationVersion => new(2, 0, 18, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementList = new string[]
        {
            "AddRightsManagementReportParameters",
        };

        // A single-element list run through the same loop shape as the other scripts. More names
        // added here would run in order on the same session.
        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Only Error ends the loop; another non-success status still leads to AsSuccess below.
            if (result.Status == ResultStatus.Error)
            {
                // Return result
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
