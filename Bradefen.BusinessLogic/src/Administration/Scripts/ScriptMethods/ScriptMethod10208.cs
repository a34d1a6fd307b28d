/*
 * Runs the named statement CreateIsFixedColumnInRechKopfTable, then hands four view names to
 * CreateSpecialObjectAlterIfExists with the View kind, all from SQLScriptCollection2 under script
 * number 10208. The views are reached only if the statement did not return Error. The first Error
 * from any step is returned as is.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10208 : IScriptMethod
    {
        public int ScriptNumber => 10208;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result addColumnsResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "CreateIsFixedColumnInRechKopfTable");
            if (addColumnsResult.Status == ResultStatus.Error)
            {
                return addColumnsResult;
            }

            // Invoices and InvoiceVersions come before Offers and OfferVersions. All four are also
            // passed by 10194 under its own number.
            var viewObjects = new[] { "Invoices", "InvoiceVersions", "Offers", "OfferVersions" };
            foreach (var viewObject in viewObjects)
            {
                var createViewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewObject);
                if (createViewResult.Status == ResultStatus.Error)
                {
                    return createViewResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
