using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50064 : IScriptMethod
{
    public int ScriptNumber => 50064;
    public Version ApplicationVersion => new Version(10, 0, 0, 17);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "AddColumnMemoryArrayI3DToAssetManagementMemory", "CreateAssetManagementMemoryArray" };

        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // An Error from the column step returns before CreateAssetManagementMemoryArray is
            // run.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
