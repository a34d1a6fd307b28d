using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Creates missing indexes
    /// </summary>
    class ScriptMethod50097 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50097;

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
            // The names run in array order, and the first statement that fails stops the loop, so
            // any index names after it are not attempted in this run. Each name is looked up in
            // SQLScriptCollectionMonitoring1, so it must match a statement key there exactly.
            string[] Names = { "CreateAssetManagementCheckResultsHistoryIndex", "CreateAssetManagementSNMPOidClassesIndex", "CreateAssetManagementFolderPermissionsIndex", "CreateChangeLogIndex" };

            foreach (var Name in Names)
            {
                Result<int> CreateIndexResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, Name);
                // The failed result goes back unchanged so the caller sees the error detail.
                // Indexes created before the failure remain.
                if (CreateIndexResult.Status == ResultStatus.Error) return CreateIndexResult;
            }

            // Success is reported only after every name in the array has run without a Failed
            // status.
            return Result.AsSuccess();
        }
    }
}
