/*
 * Runs monitoring update 50001 as a fixed, fail-fast sequence against
 * SQLScriptCollectionMonitoring1, using the session it is given. It first runs two named
 * statements, an AssetManagementCheckResultsHistory column statement and MonitoringUpdate06. It
 * then runs one table statement, twelve views and eight stored procedures, each keyed by
 * ScriptNumber and name. Like script 50000, it returns the first Error result unchanged and skips
 * every remaining step. cvw_MonitoringServiceSettingOverview,
 * procAssetManagementDeviceCrawlerOverview and procDeviceCheckStatusThroughPaging also appear in
 * script 50000, so those objects are processed again here.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50001 : IScriptMethod
    {
        public int ScriptNumber => 50001;

        public Version ApplicationVersion => new Version(10, 0, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // This named statement comes before MonitoringUpdate06. If it returns Error,
            // MonitoringUpdate06 and all later steps are skipped.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AssetManagementCheckResultsHistoryAddOriginalValueIfNotExists");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // MonitoringUpdate06 runs only after the preceding statement returned a non-Error
            // status.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate06");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // A one-element array is still iterated, so more table statements can be appended
            // without changing the loop.
            var tables = new string[]
            {
                "AssetManagementCheckResultsHistory",
            };

            foreach (var table in tables)
            {
                // Table statements go through ExecuteScriptStatement, not the special-object
                // helper used for views and procedures.
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, table);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // The twelve views are handled in array order. An error on any of them skips the
            // remaining views and all procedures.
            var views = new string[]
            {
                "cvw_MonitoringServiceSettingOverview",
                "cvw_CustomerOverview",
                "cvw_DeviceDependencies",
                "cvw_AssetManagementWindowsSystemWizardMappings",
                "cvw_AMCheckConfigurationsOverview",
                "cvw_AssetManagementCheckConfigurationsOverview",
                "cvw_AssetManagementCheckStatusReportsOverview",
                "cvw_AssetManagementCustomerApplicationOverview",
                "cvw_AssetManagementDeviceOverview",
                "cvw_AssetManagementDevicesOverview",
                "cvw_AssetManagementSystemCrawlerInstallLogs",
                "cvw_AssetManagementDeviceCrawlerOverview",
            };

            foreach (var view in views)
            {
                // Each view passes through CreateSpecialObjectAlterIfExists with
                // ScriptSpecialObjects.View and the monitoring collection.
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, view);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // The eight procedures run only after every view step finished without an Error
            // status.
            var procedures = new string[]
            {
                "procAssetManagementDeviceCrawlerOverview",
                "procCheckDuplicateConfigureValue",
                "procDeleteServiceConnectorLogs",
                "procDeviceCheckResults",
                "procDeviceCheckStatusThroughPaging",
                "procInsertAssetManagementCheckResultsHistory",
                "procInsertAssetManagementCheckStatusReports",
                "procServiceConnectorLogOverviews",
            };

            foreach (var procedure in procedures)
            {
                // Same fail-fast pattern: the first Error result leaves the loop and is returned
                // to the caller unchanged.
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedure);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // A fresh success result is returned only after all steps finish. Non-Error statuses
            // from individual steps are dropped at this point.
            return Result.AsSuccess();
        }
    }
}
