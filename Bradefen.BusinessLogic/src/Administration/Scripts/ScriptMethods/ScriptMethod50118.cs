/*
 * Runs the database steps for script 50118 in a fixed order through one DAOSession. The steps are
 * the statement MonitoringUpdate40, then AssetManagementApplicationChecks, then one view, one
 * table function and fourteen stored procedures. Each step passes its name to ScriptHelpers along
 * with the same script collection source and this script's number. Each step returns a
 * Result<int>, and the first one whose Status is Error is returned at once, so no later step runs.
 * When every step passes, the step results are dropped and a plain success is returned.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50118 : IScriptMethod
    {
        /// <summary>
        /// Every ScriptHelpers call below receives this value, so changing it changes the script
        /// number that each step runs under.
        /// </summary>
        public int ScriptNumber { get { return 50118; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 0, 21); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            // Holds only the outcome of the latest step, since each call overwrites it.
            Result<int> result;
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "MonitoringUpdate40");

            // Only Error stops the run; any other status lets the next step go ahead.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // A one-entry array whose names run in array order after MonitoringUpdate40 and before
            // the view step.
            var commandTexts = new string[]
            {
                "AssetManagementApplicationChecks"
            };

            foreach (string commandText in commandTexts)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(
                    session,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    commandText);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            var specialObjects = new string[]
            {
                "cvw_AssetManagementCrawlerConfigurationsOverview"
            };
            foreach (string specialObject in specialObjects)
            {
                // Each name is passed with ScriptSpecialObjects.View, so every entry in this array
                // is handled as a view.
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // A single step passed with ScriptSpecialObjects.TableFunction, placed after the views
            // and before any stored procedure.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                session,
                ScriptSpecialObjects.TableFunction,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "cnf_GetSnmpMibCheckResultByConfiguration");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }


            // Fourteen names handled as stored procedures in the listed order. If, for example,
            // the third name returns Error, the remaining eleven are not attempted.
            var specialObjectsStoreProductures = new string[]
{
"procUpdateAssetManagementCheckStatusReport",
"procInsertAssetManagementCheckStatusReports",
"procGetSystemCrawlerConfiguration",
"procGetCheckResultNotificationDetail",
"procGetCheckResultHistoryDataByConfigurationID",
"procGetCheckResultDataByDevice",
"procGetCheckConfigurationById",
"procDeviceCheckStatusThroughPaging",
"procDeviceCheckResults",
"procDeleteServiceConnectorLogs",
"procDeleteDeviceDetails",
"procDeleteCheckConfigurations",
"procDeleteCheckConfigurationByTemplate",
"procCheckDuplicateConfigureValue"
};
            foreach (string specialObject in specialObjectsStoreProductures)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.StoredProcedure,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Reached only when no step reported Error; the int carried by the last step's result
            // is not passed on.
            return Result.AsSuccess();
        }
    }
}
