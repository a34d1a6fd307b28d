using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Change column <c>ExecutionDuration</c> and <c>DownloadDuration</c> to double of table <c>AssetManagementDeployableJobInstallationHistory</c>
    /// </summary>
    internal class ScriptMethod50083 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50083;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Change column <c>ExecutionDuration</c> and <c>DownloadDuration</c> to double of table <c>AssetManagementDeployableJobInstallationHistory</c>
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Both duration columns are changed by one recreate statement; appended entries would
            // run after it.
            foreach (var myStatement in new[]
            {
                "RecreateDeployableJobInstallationHistory",
            })
            {
                // The statement is selected by name and this script number from the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed recreate ends the step with that failure rather than a success
                    // result.
                    return createScriptResult;
                }
            }

            // Reached only when the recreate statement did not fail.
            return Result.AsSuccess();
        }
    }
}
