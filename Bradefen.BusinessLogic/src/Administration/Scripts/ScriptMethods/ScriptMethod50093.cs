using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add index and parent I3D with permissions to <c>AssetManagementFolderInformation</c> table.
    /// </summary>
    internal class ScriptMethod50093 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50093;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Add index and parent I3D with permissions to <c>AssetManagementFolderInformation</c> table.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The index and the parent column come from one statement, so both apply in that call
            // or the step fails there.
            foreach (var myStatement in new[]
            {
                "AddIndexAndParentI3DWithPermissionsFolderInformation",
            })
            {
                // Name and script number together pick the statement from the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failure is passed back unchanged and ends the step.
                    return createScriptResult;
                }
            }

            // Reached only when the statement did not report a failure.
            return Result.AsSuccess();
        }
    }
}
