using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50074 : IScriptMethod
{
    public int ScriptNumber => 50074;
    public Version ApplicationVersion => new Version(10, 0, 0, 17);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "InsertDriverDepotDriverCategories" };

        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // Only an Error status stops the method. Otherwise the helper's result is discarded in
            // favour of a plain success.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
