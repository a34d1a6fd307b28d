using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add column <c>IsShareRootFolder</c> to <c>AssetManagementFolderInformation</c> table.
    /// </summary>
    internal class ScriptMethod50091 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50091;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add column <c>IsShareRootFolder</c> to <c>AssetManagementFolderInformation</c> table.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A single statement adds the column; more entries would run in list order.
            foreach (var myStatement in new[]
            {
                "AddIsShareRootFolderInformation",
            })
            {
                // Name and script number must match a statement in the monitoring collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failure result is returned unchanged so the caller can report it.
                    return createScriptResult;
                }
            }

            // Reached only when the column statement did not report a failure.
            return Result.AsSuccess();
        }
    }
}
