using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50050 : IScriptMethod
{
    public int ScriptNumber => 50050;
    public Version ApplicationVersion => new(10, 0, 0, 14);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementKeys = new[] { "CreateTablesForNMap" };

        // Keys run in array order. The first Error result is handed back at once and any later
        // keys are skipped; any other status lets the loop continue.
        foreach (var statementKey in statementKeys)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementKey);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Result.AsSuccess();
    }
}
