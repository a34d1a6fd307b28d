using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50072 : IScriptMethod
{
    public int ScriptNumber => 50072;
    public Version ApplicationVersion => new Version(10, 0, 0, 17);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The three table statements run in the listed order, all before the update.
        string[] alterTablesFirst = new[] { "AssetManagementHyperVChecks", "AssetManagementVmWareChecks", "AssetManagementVirtualLuns" };
        foreach (string scriptName in alterTablesFirst)
        {
            Result createResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            if (createResult.Status == ResultStatus.Error)
            {
                return createResult;
            }
        }

        // Runs only after all three table statements avoided Error.
        Result result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate30");
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // The view is handled before the procedures, so a view Error skips all twenty of them.
        string[] alterViews = new[] { "cvw_AssetManagementDeviceOverview" };
        foreach (string scriptName in alterViews)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        // Twenty names are handled one by one in the listed order. Several of them also appear in
        // scripts 50057, 50061, 50062 and 50063, and this script passes them to the helper again.
        string[] alterSPs = new[] { "procUpdateApplicationNotificationSettings", "procInsertNotificationResponsibleIssues", "procGetHvSystemServiceByComputerSystem",
             "procGetHvComputersBySystemService", "procGetDeviceLastConnectData", "procGetCheckResultHistoryDataByConfigurationID", "procGetCheckResultDataByDevice",
             "procGetAssetManagementVmHostOverview", "procGetAssetManagementDeviceOverview", "procGetAssetManagementCheckStatusReports", "procGetApplicationNotificationSettings",
             "procDeviceCheckStatusThroughPaging", "procDeviceCheckResults", "procDeleteServiceConnectorLogs", "procDeleteDeviceDetails", "procDeleteCheckConfigurations",
             "procDeleteCheckConfigurationByTemplate", "procCheckDuplicateConfigureValue", "procUpdateAssetManagementCheckStatusReport", "procInsertAssetManagementCheckStatusReports" };
        foreach (string scriptName in alterSPs)
        {
            Result createSPResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // If, for example, the fifth name returns Error, the remaining fifteen are not
            // attempted.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
