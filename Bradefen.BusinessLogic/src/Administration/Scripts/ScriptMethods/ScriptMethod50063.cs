/*
 * Applies script 50063 for version 10.0.0.15. It runs the MonitoringUpdate29 statement, then
 * passes two stored procedure names to CreateSpecialObjectAlterIfExists. Every step returns its
 * Error result immediately, so the procedures are attempted only after the update did not fail.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50063 : IScriptMethod
{
    public int ScriptNumber => 50063;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        Result result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate29");
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // procUpdateApplicationNotificationSettings is handled before
        // procGetApplicationNotificationSettings, and an Error on the first skips the second.
        string[] alterSPs = new[] { "procUpdateApplicationNotificationSettings", "procGetApplicationNotificationSettings" };
        foreach (string scriptName in alterSPs)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
