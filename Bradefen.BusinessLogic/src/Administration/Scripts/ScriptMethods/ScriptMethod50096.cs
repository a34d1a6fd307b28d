using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alter script <c>cvw_DeviceHelpdeskOverviews</c>,
    /// <c>procGetCheckResultNotificationDetail</c>.
    /// </summary>
    internal class ScriptMethod50096 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50096;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Alter script <c>cvw_DeviceHelpdeskOverviews</c>,
        /// <c>procGetCheckResultNotificationDetail</c>.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The view is altered before the procedure, so a procedure that reads it sees the new
            // definition.
            foreach (var myStatement in new[]
            {
                "cvw_DeviceHelpdeskOverviews",
            })
            {
                // The view is altered when it exists and created otherwise.
                var createScriptResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed view change returns before the procedure is touched.
                    return createScriptResult;
                }
            }

            // Runs only after the view succeeded; appended procedures would follow in list order.
            foreach (var myStatement in new[]
            {
                "procGetCheckResultNotificationDetail",
            })
            {
                // The procedure is altered if it exists and created otherwise.
                var createScriptResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failure result is returned unchanged and ends the step.
                    return createScriptResult;
                }
            }

            // Reached only when both the view and the procedure were applied.
            return Result.AsSuccess();
        }
    }
}
