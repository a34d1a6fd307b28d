using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50265
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50265 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50265;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public Version ApplicationVersion => new Version( 10, 20, 0, 1808 );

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
            // Executes AddColumnsToDalrotiaConfigurations from the Monitoring2 collection under step
            // number 50265.
            var changeTableResult = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddColumnsToDalrotiaConfigurations" );
            // Only a Failed status stops here. Every other status is treated as success.
            if( changeTableResult.Status == ResultStatus.Error )
            {
                // Returned as is, so the caller sees the helper's own failure details.
                return changeTableResult;
            }
            // A new success result replaces whatever the helper returned.
            return Result.AsSuccess();
        }
    }
}
