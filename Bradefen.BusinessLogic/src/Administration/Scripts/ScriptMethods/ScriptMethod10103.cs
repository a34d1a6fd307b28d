/*
 * Runs five named statements for the deployable package tables, taken from SQLScriptCollection1 as
 * script 10103 for application version 2.0.16.7. They run in list order on one session.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10103 : IScriptMethod
{
    public int ScriptNumber => 10103;

    public Version ApplicationVersion => new(2, 0, 16, 7);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The list order is the execution order, so CreateDeployablePackagesTableIfNotExists runs
        // before the four other deployable package statements.
        var statementList = new string[]
        {
            "CreateDeployablePackagesTableIfNotExists",
            "CreateDeployablePackageSourcesTableIfNotExists",
            "CreateDeployablePackageTagsTableIfNotExists",
            "CreateDeployablePackageToCveNumberTableIfNotExists",
            "CreateDeployablePackageVersionTableIfNotExists",
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Only Error stops the loop. A non-success status that is not Error lets the remaining
            // statements run, and the method still ends in AsSuccess.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
