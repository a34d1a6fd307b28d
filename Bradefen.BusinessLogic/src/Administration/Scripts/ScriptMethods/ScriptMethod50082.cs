/*
 * Runs four ordered steps for script 50082 against the monitoring script collection: the statement
 * MonitoringUpdate31, the statement AssetManagementVmWareChecks, the statement MonitoringUpdate32,
 * then a create-or-alter pass over six stored procedures. Every call shares the given session and
 * passes ScriptNumber, which identifies the script. Each result is checked right away, and the
 * first error status is returned unchanged. Once a step fails, no later step runs.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add column <c>WindowsExitCode</c> to <c>AssetManagementVmWareCheckResult</c> table.
    /// </summary>
    internal class ScriptMethod50082 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50082;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add column <c>WindowsExitCode</c> to <c>AssetManagementVmWareCheckResult</c> table.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // This is the first step. If it returns an error, the script stops before any other
            // statement or procedure is run.
            var addColumnResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate31");

            if (addColumnResult.Status == ResultStatus.Error)
            {
                return addColumnResult;
            }

            // This is a single-entry list that runs through the same loop as the other steps. A
            // name added here runs after AssetManagementVmWareChecks and before
            // MonitoringUpdate32.
            foreach (var myStatement in new[]
            {
                "AssetManagementVmWareChecks",
            })
            {
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    return createScriptResult;
                }
            }

            // This statement runs only after both earlier steps succeeded. It runs before any
            // procedure is created or altered.
            var numberResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate32");

            if (numberResult.Status == ResultStatus.Error)
            {
                return numberResult;
            }

            foreach (var myStatement in new[]
            {
                "procGetCheckResultHistoryDataByConfigurationID",
                "procGetCheckResultDataByDevice",
                "procGetAssetManagementVmHostOverview",
                "procGetAssetManagementLunsByFilter",
                "procDeviceCheckStatusThroughPaging",
                "procCheckDuplicateConfigureValue",
            })
            {
                // Each listed procedure is created, or altered if it already exists, in the order
                // shown. The first failure skips the remaining names.
                var createProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createProcedureResult.Status == ResultStatus.Error)
                {
                    return createProcedureResult;
                }
            }

            // This line is reached only when every step above returned a status other than Error.
            return Result.AsSuccess();
        }
    }
}
