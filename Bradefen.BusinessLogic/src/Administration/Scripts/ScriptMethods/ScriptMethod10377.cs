/*
 * Creates or alters the view "SupplierInvoices" through CreateSpecialObjectAlterIfExists with the
 * View kind and SQLScriptCollection3 under script number 10377, and returns the helper's Result
 * unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10377 : IScriptMethod
    {
        public int ScriptNumber => 10377;

        public Version ApplicationVersion => new Version(2, 0, 32, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Script 10375 passes the same view name under its own script number.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                   ScriptNumber, "SupplierInvoices");
        }
    }
}
