using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementDeployableJobAndRunningJob</c>
    /// </summary>
    internal class ScriptMethod50084 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50084;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementDeployableJobAndRunningJob</c>
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The column change is done by one recreate statement; more entries would run in list
            // order and stop at the first failure.
            foreach (var myStatement in new[]
            {
                "RecreateDeployableJobAndRunningJob",
            })
            {
                // Name and script number must match an entry in the monitoring collection for the
                // lookup to succeed.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failure is passed back unchanged so the caller sees this statement's
                    // result.
                    return createScriptResult;
                }
            }

            // Reached only when the recreate statement did not fail.
            return Result.AsSuccess();
        }
    }
}
