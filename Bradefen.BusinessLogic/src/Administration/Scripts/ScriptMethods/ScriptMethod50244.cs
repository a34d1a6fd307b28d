using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50244
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50244 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public int ScriptNumber => 50244;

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
            // Holds one view name. Names added here run in array order, each only after the
            // previous one succeeded.
            var viewsToCreate = new[]
            {
                "cvw_AssetManagementDevicesOverview"
            };
            foreach( var viewToCreate in viewsToCreate )
            {
                // Views go through the special-object helper with ScriptSpecialObjects.View, from
                // the Monitoring2 collection under step number 50244.
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists( session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, viewToCreate );
                if( result.Status == ResultStatus.Error )
                {
                    // The first failing view ends the step, and later names in the array are not
                    // attempted.
                    return result;
                }
            }
            // Reached only when every view in the array succeeded. An empty array would also end
            // here with success.
            return Result.AsSuccess();
        }
    }
}
