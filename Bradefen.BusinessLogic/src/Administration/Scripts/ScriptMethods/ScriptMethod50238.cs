using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50238
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50238 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50238;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public Version ApplicationVersion => new Version( 10, 15, 0, 1804 );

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
            // Runs the stored procedure procGetSystemCrawlerConfiguration from the Monitoring2
            // collection under step number 50238. Step 50242 passes the same procedure name again,
            // paired with its own number.
            var createProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists( session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "procGetSystemCrawlerConfiguration" );
            // Only Failed ends the step early. Any other status is treated as done.
            if( createProcedureResult.Status == ResultStatus.Error )
            {
                // The helper's result is handed back unchanged, so the caller reports the original
                // failure.
                return createProcedureResult;
            }
            return Result.AsSuccess();
        }
    }
}
