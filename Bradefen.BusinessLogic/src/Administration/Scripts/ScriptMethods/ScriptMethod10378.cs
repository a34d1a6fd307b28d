/*
 * Creates or alters the view "SupplierInvoiceItems" through CreateSpecialObjectAlterIfExists with
 * the View kind and SQLScriptCollection3 under script number 10378, and returns the helper's
 * Result unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10378 : IScriptMethod
    {
        public int ScriptNumber => 10378;

        public Version ApplicationVersion => new Version(2, 0, 32, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Script 10375 also passes this view name, under its own script number 10375.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                   ScriptNumber, "SupplierInvoiceItems");
        }
    }
}
