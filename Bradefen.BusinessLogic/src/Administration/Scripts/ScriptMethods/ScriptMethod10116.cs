/*
 * Runs AssetManagementMemory and then AssetManagementDHCPServerSubnetOptions from
 * SQLScriptCollection1 as script 10116, for application version 2.0.18.10. Both run on one
 * session.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10116 : IScriptMethod
{
    public int ScriptNumber => 10116;

    public Version ApplicationVersion => new(2, 0, 18, 10);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementList = new string[]
        {
            "AssetManagementMemory",
            "AssetManagementDHCPServerSubnetOptions"
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            // Any status other than Success stops the loop, so
            // AssetManagementDHCPServerSubnetOptions runs only if AssetManagementMemory succeeded.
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
