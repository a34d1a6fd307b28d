/*
 * Runs MonitoringUpdate54 from the Monitoring1 collection, then alters two views and seventeen
 * stored procedures through ScriptHelpers.CreateSpecialObjectAlterIfExists, all under script
 * 50149, version 10.0.3.1. Stages run strictly in order. The first helper result with an Error
 * status is returned unchanged and ends the script, and work already done is not reversed here.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add RiverSuite-Rights, the tables and their content and Timestamps to the tables
    /// </summary>
    internal class ScriptMethod50149 : IScriptMethod
    {
        public int ScriptNumber => 50149;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate54");

            // If the update fails, neither view nor any procedure is touched.
            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            string[] specialObjects = new string[]
            {
                "cvw_AssetManagementSnmpMibOverview",
                "cvw_AssetManagementSnmpMibCheckOverview",
            };

            // cvw_AssetManagementSnmpMibOverview is handled before
            // cvw_AssetManagementSnmpMibCheckOverview. An Error on the first skips the second and
            // every procedure.
            foreach (var specialObject in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialObject);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            string[] specialProcedures = new string[]
            {
                "procUpdateAssetManagementCheckStatusReport",
                "procSnmpCheckResultForGraph",
                "procInsertAssetManagementCheckResultsHistory",
                "procGetSystemCrawlerConfiguration",
                "procGetSnmpMibCalculatedMappingDetails",
                "procGetDeviceLastConnectData",
                "procGetCheckResultHistoryDataByConfigurationID",
                "procGetCheckResultDataByDevice",
                "procGetAssetManagementSnmpMibOverview",
                "procGetAssetManagementSnmpMibCheckOverviewResults",
                "procGetAssetManagementCheckStatusReports",
                "procDeviceSnmpCheckStatusConfiguration",
                "procDeviceSnmpCheckConfiguration",
                "procDeviceCheckStatusThroughPaging",
                "procDeleteServiceConnectorLogs",
                "procDeleteAssetManagementSnmpMibDetails",
                "procAssetManagementDeviceCrawlerOverview",
            };

            // Procedures follow the views and run in listed order. For example, an Error on the
            // fourth, procGetSystemCrawlerConfiguration, leaves three processed and thirteen
            // skipped.
            foreach (var specialProcedure in specialProcedures)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialProcedure);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Reached only after twenty helper calls without Error: one update, two views and
            // seventeen procedures. Their int values are dropped.
            return Result.AsSuccess();
        }
    }
}
