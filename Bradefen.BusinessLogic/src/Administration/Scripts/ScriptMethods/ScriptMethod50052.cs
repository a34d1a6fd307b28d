/*
 * Brings the Monitoring1 schema forward as script 50052 in five strictly sequential stages. It
 * runs MonitoringUpdate24, three alter statements, MonitoringUpdate25, three views and then 34
 * stored procedures. Each call is awaited before the next starts, so a later stage runs against
 * whatever the earlier ones changed. The first Error result from any stage is returned as is, and
 * nothing in this method reverts the stages that already ran.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50052 : IScriptMethod
{
    public int ScriptNumber => 50052;
    public Version ApplicationVersion => new(10, 0, 0, 14);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // Runs first, ahead of every other stage. If it errors, none of the later statements,
        // views or procedures are attempted.
        var result24 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate24");

        if (result24.Status == ResultStatus.Error)
        {
            return result24;
        }

        // These statement keys go through ExecuteScriptStatement in the order listed, between the
        // two MonitoringUpdate steps.
        var alterStatements = new[]
        {
            "AssetManagementFileSizeCheckPaths",
            "AssetManagementFileSizeChecks",
            "AssetManagementSmartChecks"
        };

        foreach (var statementKey in alterStatements)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementKey);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Runs only after all three alter statements returned without an Error status.
        var result25 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate25");

        if (result25.Status == ResultStatus.Error)
        {
            return result25;
        }

        // These names are not run as plain statements. Each is handed to
        // CreateSpecialObjectAlterIfExists with the View kind.
        var views = new[]
        {
            "cvw_AssetManagementPatchOverview",
            "cvw_MonitoringServiceSettingOverview",
            "cvw_AssetManagementDeviceCrawlerOverview"
        };

        // A failing view stops the method, so no stored procedure in the next list is attempted.
        foreach (var viewName in views)
        {   
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, viewName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // These go through the same helper as the views but with the StoredProcedure kind. They
        // are processed one at a time in list order, so if the fifth entry fails, the remaining 29
        // are never attempted.
        var procedures = new[]
        {
            "procGetPatchesOverviewByCustomer", 
            "procGetUpdateHelpdeskSettingByCustomer",
            "procUpdateAssetManagementCheckStatusReport",
            "procSnmpCheckResultForGraph",
            "procInsertCheckResultsActualResults",
            "procInsertAssetManagementCheckStatusReports",
            "procInsertAssetManagementCheckResultsHistory",
            "procGetDeviceMappingDetails",
            "procGetDeviceClassMappingDetails",
            "procGetDeployablePackagesByDeviceId",
            "procGetCheckResultHistoryDataByConfigurationID",
            "procGetCheckResultDataByDevice",
            "procGetAssetManagementDeviceOverview",
            "procGetAssetManagementCheckStatusReports",
            "procGetAssetManagementCheckResult",
            "procGetApplicationSmtpSettings",
            "procGetActiveTechnicians",
            "procGetActiveDeviceClass",
            "procDeviceCheckStatusThroughPaging",
            "procDeviceCheckResults",
            "procDeletPatchesByDevice",
            "procDeleteServiceConnectorLogs",
            "procDeleteAssetManagementSnmpMibDetails",
            "procAssetManagementDeviceCrawlerOverview",
            "procDeleteDeviceDetails",
            "procDeleteCheckConfigurations", 
            "procUpdateApplicationSmtpSettings",
            "procUpdateSnmpCheckDisplayName",
            "procUpdateAssetManagementConfigurationSettings",
            "procGetAssetManagementConfigurationSettings",
            "procGetDeviceLastConnectData",
            "procCheckDuplicateConfigureValue",
            "procDeleteCheckConfigurationByTemplate",
            "procValidateTemplateChecksDelete"
        };

        foreach (var procedureName in procedures)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Reached only when every stage and every view and procedure finished without an Error
        // status.
        return Result.AsSuccess();
    }
}
