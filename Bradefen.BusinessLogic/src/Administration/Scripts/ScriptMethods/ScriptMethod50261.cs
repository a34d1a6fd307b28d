using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Logging;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// ScriptMethod50261
    /// </summary>
    /// <seealso cref="Bradefen.BusinessLogic.Administration.BaseScriptMethod" />
    /// <seealso cref="Bradefen.BusinessLogic.Administration.IScriptMethod" />
    internal class ScriptMethod50261 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the script number.
        /// </summary>
        /// <value>
        /// The script number.
        /// </value>
        public override int ScriptNumber => 50261;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public override Version ApplicationVersion => new Version( 10, 20, 0, 1808 );

        /// <summary>
        /// Gets the method kind.
        /// </summary>
        /// <value>
        /// The method kind.
        /// </value>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Script collection
        /// </summary>
        /// <value>
        /// the collection to be executed
        /// </value>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        /// <summary>
        /// Executes the script.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>The Result of the execution</returns>
        public override async Task<Result> ExecuteScript( DAOSession session )
        {
            // The collection is passed explicitly here and matches the ScriptCollection override
            // above, so the two must be changed together. This runs
            // procDeviceCheckStatusThroughPaging as a stored procedure under step number 50261.
            var createProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists( session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "procDeviceCheckStatusThroughPaging" );
            // Only Failed ends the step early. Any other status is treated as done.
            if( createProcedureResult.Status == ResultStatus.Error )
            {
                // Handed back unchanged, so the caller reports the helper's own failure.
                return createProcedureResult;
            }
            // A fresh success is returned, not the helper's result.
            return Result.AsSuccess();
        }
    }
}
