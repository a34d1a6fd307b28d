/*
 * First runs "AddKalkKopfColumns" from SQLScriptCollection3 under script number 10375. It then
 * creates or alters the views "SupplierInvoices" and "SupplierInvoiceItems", in that order,
 * through CreateSpecialObjectAlterIfExists. An Error result at any step is returned at once and
 * skips the rest.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10375 : IScriptMethod
    {
        public int ScriptNumber => 10375;

        public Version ApplicationVersion => new Version(2, 0, 32, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
               ScriptNumber, "AddKalkKopfColumns");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // Scripts 10377 and 10378 each pass one of these same view names under their own
            // script numbers.
            var viewNames = new List<string>
            {
                "SupplierInvoices",
                "SupplierInvoiceItems"
            };

            foreach (string viewName in viewNames)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                    ScriptNumber, viewName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // A fresh success replaces whatever non-error status the last step produced.
            return Result.AsSuccess();
        }
    }
}
