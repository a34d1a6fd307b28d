using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50051 : IScriptMethod
{
    public int ScriptNumber => 50051;
    public Version ApplicationVersion => new(10, 0, 0, 14);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementKeys = new[] { "AddStatusToRBChecklistVirtualObjects" };

        // The script number is passed along with each key, and an Error result stops the loop and
        // is returned unchanged.
        foreach (var statementKey in statementKeys)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementKey);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Reached only when no key produced an Error status.
        return Result.AsSuccess();
    }
}
