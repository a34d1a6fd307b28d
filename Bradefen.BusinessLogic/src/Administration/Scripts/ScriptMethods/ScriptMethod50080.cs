using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Create tables <c>AssetManagementDeploymentSchedule</c>,<c>AssetManagementDeploymentScheduleAdGroup</c>,
    /// <c>AssetManagementDeploymentScheduleAdOrganizationalUnit</c> and <c>AssetManagementDeploymentScheduleDevice</c>.
    /// </summary>
    internal class ScriptMethod50080 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50080;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Create tables <c>AssetManagementDeploymentSchedule</c>,<c>AssetManagementDeploymentScheduleAdGroup</c>,
        /// <c>AssetManagementDeploymentScheduleAdOrganizationalUnit</c> and <c>AssetManagementDeploymentScheduleDevice</c>.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // All four scheduler tables come from one statement, so they are created together or
            // the step fails at that single call.
            foreach (var myStatement in new[]
            {
                "CreateDeploymentSchedulerTables",
            })
            {
                // The statement is fetched by name and script number from the monitoring
                // collection; a mismatch in either makes the lookup fail.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // Returning the failed result stops the step before success is reported.
                    return createScriptResult;
                }
            }

            // Reached only when the table creation statement did not fail.
            return Result.AsSuccess();
        }
    }
}
