using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50245
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50245 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50245;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public Version ApplicationVersion => new Version( 10, 15, 0, 1805 );

        /// <summary>
        /// Gets the method kind.
        /// </summary>
        /// <value>
        /// The method kind.
        /// </value>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Executes the script.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>The Result of the execution</returns>
        public async Task<Result> ExecuteScript( DAOSession session )
        {
            // Runs StoredScheduledTasksTableAddName from the Monitoring2 collection under step
            // number 50245.
            var result = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "StoredScheduledTasksTableAddName" );
            // Stops only on Failed. Any other status is taken as success.
            if( result.Status == ResultStatus.Error )
            {
                // The helper's failure result is handed back unchanged, so its details are kept.
                return result;
            }
            // A new success result is returned rather than the helper's own.
            return Result.AsSuccess();
        }
    }
}
