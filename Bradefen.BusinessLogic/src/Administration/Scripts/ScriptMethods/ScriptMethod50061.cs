/*
 * Applies script 50061 for version 10.0.0.15. It first passes one stored procedure name to
 * CreateSpecialObjectAlterIfExists, then runs the MonitoringUpdate28 statement through
 * ExecuteScriptStatement. This is the reverse of script 50055, which runs its update before its
 * procedure.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50061 : IScriptMethod
{
    public int ScriptNumber => 50061;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] alterSPs = new[] { "procInsertNotificationResponsibleIssues" };
        foreach (string scriptName in alterSPs)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        // Reached only when the procedure step did not report Error, so the update never runs
        // after a failed procedure step.
        Result result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate28");
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Result.AsSuccess();
    }
}
