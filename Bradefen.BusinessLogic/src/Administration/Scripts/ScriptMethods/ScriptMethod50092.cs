using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add column <c>PermissionsNotEqualToParentFolder</c> to <c>AssetManagementFolderInformation</c> table.
    /// </summary>
    internal class ScriptMethod50092 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50092;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add column <c>PermissionsNotEqualToParentFolder</c> to <c>AssetManagementFolderInformation</c> table.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One statement adds the column; appended statements would run only after it succeeds.
            foreach (var myStatement in new[]
            {
                "AddPermissionsNotEqualToParentFolderInformation",
            })
            {
                // The statement is selected by name and this script number from the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed addition ends the step before success is reported.
                    return createScriptResult;
                }
            }

            // Reached only when the column statement did not fail.
            return Result.AsSuccess();
        }
    }
}
