using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50053 : IScriptMethod
{
    public int ScriptNumber => 50053;
    public Version ApplicationVersion => new(10, 0, 0, 14);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementKeys = new[] { "AddPortalI3DToDeployablePackageToCveNumber" };

        // The array holds one key, but the loop keeps the same shape as the other scripts. An
        // Error result stops it and is returned directly to the caller.
        foreach (var statementKey in statementKeys)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementKey);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Success means every key in the array ran without an Error status.
        return Result.AsSuccess();
    }
}
