/*
 * Updates monitoring objects in three phases. It runs the table statement, then the
 * MonitoringUpdate38 statement, then re-applies seven stored procedures through a helper that
 * takes the object kind as well as the name. Every entry comes from SQLScriptCollectionMonitoring1
 * and is tagged with this script's number. The first result with Error status ends the method and
 * is returned as is, so no later phase starts after a failure.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Creates the monitoring template categories, runs the MonitoringUpdate38 and alters the monitoring stored procedures
    /// </summary>
    internal class ScriptMethod50107 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50107;

        /// <summary>
        /// Gets the required application version
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Gets the method kind
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Executes the Script
        /// </summary>
        /// <param name="session">Database session</param>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-entry list walked by a loop; any name added here runs the same way, before
            // MonitoringUpdate38.
            string[] Names = { "MonitoringTemplateCategories" };

            foreach (string Name in Names)
            {
                Result<int> CreateTableResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, Name);
                if (CreateTableResult.Status == ResultStatus.Error) return CreateTableResult;
            }

            // Runs only after every table statement above avoided Error.
            Result<int> updateMonitoring = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate38");
            if (updateMonitoring.Status == ResultStatus.Error) return updateMonitoring;

            // The order of this array is the order in which the procedures are applied. A failure
            // on the third name, for example, leaves the last four unapplied.
            string[] Names2 = { "procGetCheckResultDataByDevice", "procGetCheckResultHistoryDataByConfigurationID", "procGetCheckStatusInformation", "procGetCheckConfigurationById", "procGetCustomerAssignTechnician", "procGetMonitoringKeyfileSettings", "procUpdateMonitoringKeyfileSettings" };

            foreach (string Name in Names2)
            {
                // Unlike the plain statements above, this helper is also told that the object is a
                // StoredProcedure.
                Result<int> AlterResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SQLScriptCollectionMonitoring1, ScriptNumber, Name);
                if (AlterResult.Status == ResultStatus.Error) return AlterResult;
            }
            // Reached only when all nine steps avoided Error status.
            return Result.AsSuccess();
        }
    }
}
