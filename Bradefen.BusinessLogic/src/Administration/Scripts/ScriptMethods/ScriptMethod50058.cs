using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50058 : IScriptMethod
{
    public int ScriptNumber => 50058;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "AddSortOrderToModuleCustomProperties" };
        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // Only an Error status is passed back to the caller. Any other status ends in a new
            // success result.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
