using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementJobInstallationHistory</c>
    /// </summary>
    internal class ScriptMethod50085 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50085;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementJobInstallationHistory</c>
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One recreate statement changes the column; appended statements would run only after
            // it succeeds.
            foreach (var myStatement in new[]
            {
                "RecreateJobInstallationHistory",
            })
            {
                // The statement is looked up by name and script number in the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // Returning the failure stops the step before success is reported.
                    return createScriptResult;
                }
            }

            // Reached only when the recreate statement did not report a failure.
            return Result.AsSuccess();
        }
    }
}
