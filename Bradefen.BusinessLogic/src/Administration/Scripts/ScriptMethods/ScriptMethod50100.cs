using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Updates the event log columns
    /// </summary>
    internal class ScriptMethod50100 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50100;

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
            // This runs the single statement keyed EventlogColumnUpdate. The variable name is
            // reused from another step and has no effect on which statement runs.
            Result<int> addHostColumnLastUpdate = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "EventlogColumnUpdate");
            // A failure is passed back unchanged, so the caller receives the helper's status and
            // error detail for step 50100.
            if (addHostColumnLastUpdate.Status == ResultStatus.Error) return addHostColumnLastUpdate;

            // This point is reached only when the event log column statement did not fail.
            return Result.AsSuccess();
        }
    }
}
