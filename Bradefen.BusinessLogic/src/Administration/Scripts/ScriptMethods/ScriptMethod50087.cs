using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add table <c>AssetManagementAdGroup</c>
    /// Add column <c>IsMemberOf</c> to <c>AssetManagementAdGroup</c> table.
    /// </summary>
    internal class ScriptMethod50087 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50087;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add table <c>AssetManagementAdGroup</c>
        /// Add column <c>IsMemberOf</c> to <c>AssetManagementAdGroup</c> table.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The table is created before the column is added to it, so swapping these two entries
            // makes the second statement run against a missing table.
            foreach (var myStatement in new[]
            {
                "CreateAdGroupTables",
                "AddColumnMemberOfToAdGroups",
            })
            {
                // Each name is looked up under this script number in the monitoring collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failure in table creation returns here, so the column statement never runs
                    // on a missing table.
                    return createScriptResult;
                }
            }

            // Reached only when both statements succeeded in order.
            return Result.AsSuccess();
        }
    }
}
