/*
 * Runs script step 10304 with one call to CreateSpecialObjectAlterIfExists for the view
 * cvw_CustomerUnpaidInvoices from SQLScriptCollection3 under script number 10304; the helper's
 * Result, success or error, is returned unchanged as the step's result.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10304 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10304;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cvw_CustomerUnpaidInvoices");
        }
    }
}
