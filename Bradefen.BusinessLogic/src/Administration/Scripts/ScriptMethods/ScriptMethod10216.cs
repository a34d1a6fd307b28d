/*
 * Executes eight statements from SQLScriptCollection2 in array order, each under script number
 * 10216, and all of their names begin with ConvertString. The loop stops at the first result with
 * Error status and returns it. When none fails, a fresh success Result is reported.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10216 : IScriptMethod
{
    public int ScriptNumber => 10216;

    public Version ApplicationVersion => new(10, 0, 0, 14);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scripts =
        [
            "ConvertStringToDateAssetManagementApplication",
            "ConvertStringToAssetManagementADUsers",
            "ConvertStringToAssetManagementADComputers",
            "ConvertStringToAssetManagementADBuiltInDomains",
            "ConvertStringToAssetManagementADContacts",
            "ConvertStringToAssetManagementADForeignSecurityPrincipals",
            "ConvertStringToAssetManagementADGroups",
            "ConvertStringToAssetManagementADInetOrgPersons"
        ];

        foreach (string scriptName in scripts)
        {
            Result<int> sqlExecResult =
                await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, scriptName);
            // Example: an Error from the third name, ConvertStringToAssetManagementADComputers,
            // returns at once and the last five statements are skipped.
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        return Result.AsSuccess();
    }
}
