using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50075 : IScriptMethod
{
    public int ScriptNumber => 50075;
    public Version ApplicationVersion => new Version(10, 0, 0, 17);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "RecreateAssetManagementDriverDepotDriver" };

        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // An Error status returns the helper's result directly. Every other status leads to a
            // new success result.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
