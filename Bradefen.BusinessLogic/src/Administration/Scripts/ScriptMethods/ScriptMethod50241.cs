using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50241
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50241 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50241;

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
            // Runs AddColumnsToAssetManagementBackupStatusChecks from the Monitoring2 collection
            // under step number 50241.
            var result = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddColumnsToAssetManagementBackupStatusChecks" );
            // Only a Failed status stops the step. Other statuses fall through to success.
            if( result.Status == ResultStatus.Error )
            {
                // The failing result is passed back exactly as it came from the helper.
                return result;
            }
            // Success is reported whenever the single statement did not fail.
            return Result.AsSuccess();
        }
    }
}
