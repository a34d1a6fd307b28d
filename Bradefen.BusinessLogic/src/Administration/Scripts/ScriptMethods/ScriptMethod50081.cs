using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementPatchManagementDeployableJob</c>
    /// </summary>
    internal class ScriptMethod50081 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50081;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Change column <c>ExecutionDuration</c> to double of table <c>AssetManagementPatchManagementDeployableJob</c>
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The column type change is done by one recreate statement; further statements would
            // run only after it succeeds.
            foreach (var myStatement in new[]
            {
                "RecreatePatchManagementDeployableJob",
            })
            {
                // Name and script number together select the recreate statement from the
                // monitoring collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed recreate returns immediately, so no success is reported for a
                    // half-applied change.
                    return createScriptResult;
                }
            }

            // Reached only when the recreate statement did not report a failure.
            return Result.AsSuccess();
        }
    }
}
