/*
 * Applies three monitoring updates from SQLScriptCollectionMonitoring1 one after another, each
 * looked up by its statement name together with this script's number. The steps run strictly in
 * order, and the first result with Error status is returned at once, so the later updates do not
 * run. Nothing here undoes a step that already ran.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Runs the MonitoringUpdate35 to MonitoringUpdate37
    /// </summary>
    internal class ScriptMethod50106 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50106;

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
            // The statement name picks which entry of the collection runs, and ScriptNumber is
            // passed with it on every call.
            Result<int> updateMonitoring = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate35");
            // Any status other than Error lets the method go on to the next update.
            if (updateMonitoring.Status == ResultStatus.Error) return updateMonitoring;

            // Runs only after MonitoringUpdate35 did not report Error.
            Result<int> createTableCheckHistoryResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate36");
            if (createTableCheckHistoryResult.Status == ResultStatus.Error) return createTableCheckHistoryResult;

            Result<int> removeColumnCheckResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate37");
            if (removeColumnCheckResult.Status == ResultStatus.Error) return removeColumnCheckResult;

            // Reached only when all three statements avoided Error; the int values they carried
            // are dropped.
            return Result.AsSuccess();
        }
    }
}
