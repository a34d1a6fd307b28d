using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10094 : IScriptMethod
{
    public int ScriptNumber => 10094;

    public Version ApplicationVersion => new(2, 0, 15, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementList = new string[]
        {
            "IncreaseNVARCHARLengthInApplicationVersions",
            "MoveOfferProjectsGroup"
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Any status other than Success, not only an error, ends the run.
            // MoveOfferProjectsGroup is skipped when the first statement does not succeed.
            if (result.Status != ResultStatus.Success)
            {
                // Return result
                return result;
            }
        }

        // Reached only when both statements returned Success.
        return Result.AsSuccess();
    }
}
