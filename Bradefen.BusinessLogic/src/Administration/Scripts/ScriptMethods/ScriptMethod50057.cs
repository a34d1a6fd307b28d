using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50057 : IScriptMethod
{
    public int ScriptNumber => 50057;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // These names go to ExecuteScriptStatement as statement names, not as object names paired
        // with a kind.
        string[] alterTables = new[] { "AssetManagementNotificationResponsibleIssues" };
        foreach (string tableName in alterTables)
        {
            Result alterResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, tableName);
            if (alterResult.Status == ResultStatus.Error)
            {
                return alterResult;
            }
        }

        string[] alterViews = new[] { "cvw_DeviceHelpdeskOverviews" };
        foreach (string scriptName in alterViews)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        // The four procedures run in array order. If the second returns Error, the third and
        // fourth are skipped.
        string[] alterSPs = new[] { "procInsertNotificationResponsibleIssues", "procGetCheckResultDataByDevice", "procDeleteCheckConfigurations", "procDeleteDeviceDetails" };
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
