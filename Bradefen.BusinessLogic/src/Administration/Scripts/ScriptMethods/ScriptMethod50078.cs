using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add columns to <c>AssetManagementNetworkAdapter</c> table.
    /// </summary>
    internal class ScriptMethod50078 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50078;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add columns to <c>AssetManagementNetworkAdapter</c> table.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A single statement adds the columns; more entries would run in list order and stop
            // at the first failure.
            foreach (var myStatement in new[]
            {
                "AddColumnsToAssetManagementNetworkAdapter",
            })
            {
                // The statement is resolved by name and script number from the monitoring
                // collection, so renaming it here without renaming it there breaks the lookup.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failure result goes back unchanged so the caller can report which
                    // statement failed.
                    return createScriptResult;
                }
            }

            // Reached only when the column statement did not fail.
            return Result.AsSuccess();
        }
    }
}
