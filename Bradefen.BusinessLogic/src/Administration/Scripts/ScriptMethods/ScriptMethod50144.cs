/*
 * Moves the Monitoring1 schema forward in ordered stages for script 50144, version 10.0.3.1. The
 * stages are three named statements, MonitoringUpdate52, MonitoringUpdate53, the view
 * cvw_AssetManagementSnmpMibCheckOverview and eight stored procedures. Statements go through
 * ScriptHelpers.ExecuteScriptStatement, and the view and procedures go through
 * CreateSpecialObjectAlterIfExists. The first helper result with an Error status is returned at
 * once, so later stages never run after a failure and earlier ones are not reversed.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// New empty tables, script and stored procedure updates and view change
    /// </summary>
    internal class ScriptMethod50144 : IScriptMethod
    {
        public int ScriptNumber => 50144;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            string[] scriptStatements = new string[]
            {
                "AssetManagementCustomerSettingDetails",
                "AssetManagementSnmpMibPossibleReturnTypes",
                "AssetManagementSnmpMibCalculatedMappings"
            };

            // The three statements run in array order, each only after the previous one avoided
            // Error.
            foreach (var statement in scriptStatements)
            {
                queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statement);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // The two numbered updates run after the statements and before the view and
            // procedures, and each has its own Error exit.
            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate52");

            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate53");

            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            string[] specialViews = new string[]
            {
                "cvw_AssetManagementSnmpMibCheckOverview",
            };

            // View stage. An Error here skips all eight procedures.
            foreach (var script in specialViews)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, script);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            string[] specialObjects = new string[]
            {
                "procUpdateAssetManagementCheckStatusReport",
                "procInsertAssetManagementCheckStatusReports",
                "procInsertAssetManagementCheckResultsHistory",
                "procGetSystemCrawlerConfiguration",
                "procGetSnmpMibCalculatedMappingDetails",
                "procGetDeviceLastConnectData",
                "procCheckDuplicateConfigureValue",
                "procAssetManagementDeviceCrawlerOverview",
            };

            // Procedures are altered in listed order. For example, an Error on the fourth,
            // procGetSystemCrawlerConfiguration, leaves the first three processed and the last
            // four untouched.
            foreach (var script in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, script);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Reached only after fourteen helper calls without Error (three statements, two
            // updates, one view, eight procedures). Their int values are dropped.
            return Result.AsSuccess();
        }
    }
}
