/*
 * Applies script 50055, tied to application version 10.0.0.14. It runs the MonitoringUpdate27
 * statement from the Monitoring1 collection, then passes one stored procedure name to
 * CreateSpecialObjectAlterIfExists. Each step's Result is checked against Error, and the first
 * failure is returned at once, so the procedure step never follows a failed update.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50055 : IScriptMethod
{
    public int ScriptNumber => 50055;
    public Version ApplicationVersion => new Version(10, 0, 0, 14);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        Result result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate27");
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }
        string[] scriptNames = new[] { "procGetPatchesOverviewByCustomer" };
        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        // Statuses other than Error from the helpers are dropped here, and the caller receives a
        // new success result instead.
        return Result.AsSuccess();
    }
}
