/*
 * Passes 25 view names to CreateSpecialObjectAlterIfExists with the View kind under script number
 * 10194. The names cover Offers, Orders, DeliveryLists, PickupLists, Invoices, CreditVouchers and
 * ContractLists. They are processed one at a time in array order, and the first Error result ends
 * the method.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10194 : IScriptMethod
    {
        public int ScriptNumber => 10194;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Each base name is followed by its Versions name, and each Items name by its
            // ItemVersions name. ContractLists is also handed over by 10193 under that script's
            // own number.
            string[] viewObjects = new string[]
            {
                "Offers", "OfferVersions", "OfferItems", "OfferItemVersions", "Orders", "OrderVersions", "OrderItems",
                "OrderItemVersions", "DeliveryLists", "DeliveryListVersions", "DeliveryListItems",
                "DeliveryListItemVersions", "PickupLists", "PickupListVersions", "PickupListItems",
                "PickupListItemVersions", "Invoices", "InvoiceVersions", "InvoiceItems", "InvoiceItemVersions",
                "CreditVouchers", "CreditVoucherVersions", "CreditVoucherItems", "CreditVoucherItemVersions", "ContractLists"
            };

            foreach (string viewObject in viewObjects)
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
