/*
 * Runs script step 10308 in order: ExecuteScriptStatement runs
 * AddPurchasePriceSupplierI3DColumnToAngPosAndAngPosVersionsTable from SQLScriptCollection3, then
 * the views OfferItems and OfferItemVersions are passed to CreateSpecialObjectAlterIfExists. Each
 * call's Result is checked, and the first Error ends the step.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10308 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,10);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10308;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var addColumnResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "AddPurchasePriceSupplierI3DColumnToAngPosAndAngPosVersionsTable");

            // Returning here keeps both views from being processed when the statement fails.
            if (addColumnResult.Status == ResultStatus.Error) return addColumnResult;

            string[] views = ["OfferItems", "OfferItemVersions"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // If OfferItems fails, OfferItemVersions is skipped and the OfferItems error is
                // what the caller receives.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();

        }

    }
}
