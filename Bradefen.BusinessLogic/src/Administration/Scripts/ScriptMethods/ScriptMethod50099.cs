using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Updates the network scan host columns
    /// </summary>
    internal class ScriptMethod50099 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50099;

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
            // This runs the single statement keyed NetworkscanHostColumnUpdate. The key uses a
            // lowercase "scan", and it must match the collection entry exactly as written.
            Result<int> addHostColumnLastUpdate = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "NetworkscanHostColumnUpdate");
            // Returning the failed result here keeps the step from reporting success when the
            // column update did not complete.
            if (addHostColumnLastUpdate.Status == ResultStatus.Error) return addHostColumnLastUpdate;

            // This point is reached only when the single statement finished with a status other
            // than Failed.
            return Result.AsSuccess();
        }
    }
}
