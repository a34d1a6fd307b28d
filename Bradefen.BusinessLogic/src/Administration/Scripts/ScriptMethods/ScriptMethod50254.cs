using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50254
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50254 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50254;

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
            // Executes DeleteDalrotiaConfigurationTemplatesTable from the Monitoring2 collection
            // under step number 50254. This comes after step 50250, which runs
            // CreateDalrotiaConfigurationTemplatesTable.
            var deleteTableResult = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "DeleteDalrotiaConfigurationTemplatesTable" );
            // Only Failed stops here. Any other status counts as success.
            if( deleteTableResult.Status == ResultStatus.Error )
            {
                // Returned unchanged, so the first failure is what the caller sees.
                return deleteTableResult;
            }
            // A new success result replaces the helper's own.
            return Result.AsSuccess();
        }
    }
}
