using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the start job date time column to the patch management deployable jobs
    /// </summary>
    internal class ScriptMethod50116 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50116;

        /// <summary>
        /// Gets the required application version
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 19);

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
            Result<int> createColumnResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "AddNameColumnStartJobDateTimeToPatchManagementDeployableJob");
            // The failed result is returned directly, so the step reports the helper's error
            // instead of success.
            if (createColumnResult.Status == ResultStatus.Error) return createColumnResult;
            // Success is reported only after the patch management column statement completes
            // without a Failed status.
            return Result.AsSuccess();
        }
    }
}
