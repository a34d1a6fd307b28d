/*
 * Hands the trigger definition triUpdateTanssBradefenInvoiceNumber from SQLScriptCollection2 under
 * 10285 to the same helper the view steps use, and returns its result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10285 : IScriptMethod
    {
        /// <summary>
        /// The lookup key for the trigger's entry in the collection.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10285; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 2); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Only the object kind differs from the single-view steps; the call otherwise has the same
        /// shape.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Passing the Trigger kind makes the helper treat this entry as a trigger definition.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "triUpdateTanssBradefenInvoiceNumber");
        }
    }
}
