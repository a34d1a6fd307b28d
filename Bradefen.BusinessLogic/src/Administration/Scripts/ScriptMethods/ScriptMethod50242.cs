using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50242
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50242 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50242;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public Version ApplicationVersion => new Version( 10, 17, 0, 1805 );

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
            // The column statements run first and in this order. If the first fails, the second is
            // never run.
            var tablesToModify = new[]
            {
                "AddExecutionTimeColumnsToAssetManagementEventLogChecks",
                "AddExecutionTimeColumnsToAssetManagementPowerShellChecks"
            };
            foreach( var tableToModify in tablesToModify )
            {
                // Each name is run from the Monitoring2 collection under step number 50242.
                var result = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, tableToModify );
                if( result.Status == ResultStatus.Error )
                {
                    // Returning here also skips the procedure below, so the procedure is only
                    // touched once both column statements have succeeded. Statements that already
                    // ran are not undone by this method.
                    return result;
                }
            }
            // This is the same procedure name as in step 50238, passed again here with this step's
            // number.
            var proceduresToCreate = new[]
            {
                "procGetSystemCrawlerConfiguration"
            };
            foreach( var procedureToCreate in proceduresToCreate )
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists( session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, procedureToCreate );
                if( result.Status == ResultStatus.Error )
                {
                    return result;
                }
            }
            return Result.AsSuccess();
        }
    }
}
