using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Create table <c>AssetManagementDriverDepotTypToModel</c>.
    /// </summary>
    internal class ScriptMethod50077 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50077;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Create table <c>AssetManagementDriverDepotTypToModel</c>.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-entry list keeps the same stop-on-failure loop as the other steps, so further
            // statements can be appended in order.
            foreach (var myStatement in new[]
            {
                "CreateAssetManagementDriverDepotTypToModel",
            })
            {
                // The statement name is looked up in the monitoring script collection under this
                // script number, so the name and number must match an entry there.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // Returning here skips the success result, so a failed table creation is never
                    // reported as done.
                    return createScriptResult;
                }
            }

            // Reached only when the statement did not report a failed status.
            return Result.AsSuccess();
        }
    }
}
