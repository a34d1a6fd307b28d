using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Runs the MonitoringUpdate34
    /// </summary>
    class ScriptMethod50098 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50098;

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
            // Only the statement named MonitoringUpdate34 runs here. The name is a key into
            // SQLScriptCollectionMonitoring1, and ScriptNumber is passed so the helper can tie the
            // execution to step 50098.
            Result<int> UpdateMonitoringResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate34");
            // A failed status is returned as it is, so its error detail reaches the caller and
            // this step does not report success.
            if (UpdateMonitoringResult.Status == ResultStatus.Error) return UpdateMonitoringResult;

            return Result.AsSuccess();
        }
    }
}
