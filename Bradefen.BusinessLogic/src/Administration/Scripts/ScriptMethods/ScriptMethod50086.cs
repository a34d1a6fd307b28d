using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementDeployableJob</c>
    /// </summary>
    internal class ScriptMethod50086 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50086;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementDeployableJob</c>
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The column change is a single recreate statement; further entries would run in list
            // order after it.
            foreach (var myStatement in new[]
            {
                "RecreateDeployableJob",
            })
            {
                // The name and this script number select the statement from the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed recreate ends the step with its own result.
                    return createScriptResult;
                }
            }

            // Reached only when the recreate statement did not fail.
            return Result.AsSuccess();
        }
    }
}
