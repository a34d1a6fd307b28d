using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50056 : IScriptMethod
{
    public int ScriptNumber => 50056;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "cvw_DeviceHelpdeskOverviews" };
        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // An Error result is returned unchanged. Any other status falls through to a fresh
            // success result.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
