using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Recreates the folder information and local group tables through two statements run in order.
    /// </summary>
    internal class ScriptMethod50088 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50088;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The folder information table is recreated before the local group table; the first
            // failure stops the second from running.
            foreach (var myStatement in new[]
            {
                "RecreateAssetManagementFolderInformations",
                "RecreateAssetManagementLocalGroup",
            })
            {
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failed result is returned unchanged, and any statement after it is
                    // skipped.
                    return createScriptResult;
                }
            }

            // Reached only when both recreate statements succeeded.
            return Result.AsSuccess();
        }
    }
}
