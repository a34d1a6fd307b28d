using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50251
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50251 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50251;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public Version ApplicationVersion => new Version( 10, 20, 0, 1807 );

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
            // The three statements run in this order under step number 50251.
            // RemoveWrongPathColumns comes last, after both Create statements have succeeded.
            var scriptsToRun = new[]
            {
                "CreateAssetManagementDalrotiaConfigurationExcludedProcess",
                "CreateAssetManagementDalrotiaConfigurationExcludedPath",
                "RemoveWrongPathColumns"
            };

            foreach( var script in scriptsToRun )
            {
                // Each name is run from the Monitoring2 collection.
                var scriptResult = await ScriptHelpers.ExecuteScriptStatement( session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, script );
                if( scriptResult.Status == ResultStatus.Error )
                {
                    // The first failure ends the step, and the remaining names are skipped.
                    // Statements that already ran are not undone by this method.
                    return scriptResult;
                }
            }
            // Reached only when all three statements did not fail.
            return Result.AsSuccess();
        }
    }
}
