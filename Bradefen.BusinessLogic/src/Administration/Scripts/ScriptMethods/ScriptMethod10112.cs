/*
 * Runs three statements from SQLScriptCollection1 as script 10112, for application version
 * 2.0.18.3. The two hotline custom category and item statements run first, then
 * AddValueEncryptedStringToModuleCustomPropertyValues.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class Scriptmethod10112 : IScriptMethod
{
    public int ScriptNumber => 10112;

    public Version ApplicationVersion => new(2, 0, 18, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // Executed in list order, each on the same session as the one before.
        var statementList = new string[]
        {
            "CreateHotlineCustomCategoriesIfNotExist",
            "CreateHotlineCustomItemsIfNotExists",
            "AddValueEncryptedStringToModuleCustomPropertyValues"
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Only an Error status returns early. Any other non-success status is dropped, and the
            // method ends with AsSuccess.
            if (result.Status == ResultStatus.Error)
            {
                // Return result
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
