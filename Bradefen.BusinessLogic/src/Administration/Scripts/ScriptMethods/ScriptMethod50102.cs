using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the customer column to the network scan hosts
    /// </summary>
    internal class ScriptMethod50102 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50102;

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
            // This runs the statement keyed NetworkScanHostCustomerI3DColumnAdd. Its casing
            // differs from NetworkscanHostColumnUpdate, and each key must match its own collection
            // entry exactly.
            Result<int> CreateColumnResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "NetworkScanHostCustomerI3DColumnAdd");
            // The failed result is returned as it is, so the caller receives the column-add error
            // instead of a generic success.
            if (CreateColumnResult.Status == ResultStatus.Error) return CreateColumnResult;

            // This point is reached only when the column-add statement did not report Failed.
            return Result.AsSuccess();
        }
    }
}
