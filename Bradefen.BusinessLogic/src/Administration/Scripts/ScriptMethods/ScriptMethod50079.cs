using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add column <c>Providername</c> to <c>AssetManagementEventLogName</c> and <c>AssetManagementEventLogOldEntry</c> tables.
    /// </summary>
    internal class ScriptMethod50079 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50079;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add column <c>Providername</c> to <c>AssetManagementEventLogName</c> and <c>AssetManagementEventLogOldEntry</c> tables.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One statement covers both event log tables; appended statements would run after it
            // and stop at the first failure.
            foreach (var myStatement in new[]
            {
                "AddColumnProvidernameToEventlogTables",
            })
            {
                // The name must match a statement stored under this script number in the
                // monitoring collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed column addition ends the step with that failure instead of a
                    // success result.
                    return createScriptResult;
                }
            }

            // Success means the shared statement for both tables ran without a failed status.
            return Result.AsSuccess();
        }
    }
}
