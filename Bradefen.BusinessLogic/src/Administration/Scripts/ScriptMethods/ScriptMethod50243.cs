using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50243
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50243 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50243;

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
            // Executes CreateStoredScheduledTasksTable from the Monitoring2 collection under step
            // number 50243. Steps 50245 to 50248 run further StoredScheduledTasks statements under
            // their own numbers.
            var createTableResult = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateStoredScheduledTasksTable" );
            if( createTableResult.Status == ResultStatus.Error )
            {
                // A failed result is returned as is, so the caller sees the helper's own failure.
                return createTableResult;
            }
            // Any status other than Failed ends in a fresh success.
            return Result.AsSuccess();
        }
    }
}
