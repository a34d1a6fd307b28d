using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50065 : IScriptMethod
{
    public int ScriptNumber => 50065;
    public Version ApplicationVersion => new Version(10, 0, 0, 17);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "ReCreateAssetManagementMemoryArray" };

        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // An Error status is returned as is. Every other status is replaced by a new success
            // result at the end.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
