using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Updates the event log message columns
    /// </summary>
    internal class ScriptMethod50101 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50101;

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
            // This runs the single statement keyed EventlogMessageColumnUpdate. It touches the
            // message columns, which is a separate statement from the EventlogColumnUpdate run by
            // step 50100.
            Result<int> addHostColumnLastUpdate = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "EventlogMessageColumnUpdate");
            // Any Failed status ends the step at once and is returned as received, so it cannot be
            // mistaken for success.
            if (addHostColumnLastUpdate.Status == ResultStatus.Error) return addHostColumnLastUpdate;

            // Success here means only that the helper reported no failure for this one statement.
            return Result.AsSuccess();
        }
    }
}
