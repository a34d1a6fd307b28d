/*
 * Passes cvw_InvoicePaymentTransaction to CreateSpecialObjectAlterIfExists as a view from the
 * second script collection for script 10162.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10162 : IScriptMethod
    {
        public int ScriptNumber => 10162;

        public System.Version ApplicationVersion => new System.Version(2, 0, 22, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The helper's Result is returned untouched, so any status it reports, Error included,
            // reaches the caller directly.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_InvoicePaymentTransaction");
        }
    }
}
