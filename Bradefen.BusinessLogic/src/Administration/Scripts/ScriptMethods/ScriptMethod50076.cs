using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alter stored procedures <c>procGetCheckResultDataByDevice</c> and <c>procGetCheckResultHistoryDataByConfigurationID</c>.
    /// </summary>
    internal class ScriptMethod50076 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50076;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Alter stored procedures <c>procGetCheckResultDataByDevice</c> and <c>procGetCheckResultHistoryDataByConfigurationID</c>.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The two procedures are altered in list order, and a failure on the first leaves the
            // second untouched, so adding or reordering entries changes what a partial run leaves
            // behind.
            foreach (var myStatement in new[]
            {
                "procGetCheckResultDataByDevice",
                "procGetCheckResultHistoryDataByConfigurationID",
            })
            {
                // The stored procedure is altered when it already exists and created otherwise, so
                // this step can run on databases with or without the procedure.
                var createScriptResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // The failed result is returned as is, so the caller sees the failure of the
                    // first object that did not apply.
                    return createScriptResult;
                }
            }

            // Success is reported only after every listed procedure has been applied without a
            // failed status.
            return Result.AsSuccess();
        }
    }
}
