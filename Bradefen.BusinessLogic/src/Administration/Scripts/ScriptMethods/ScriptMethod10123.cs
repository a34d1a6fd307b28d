using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10123 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10123; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 1); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The two cvw_ names run first, then "Offers", the item-level names, and finally the
            // remaining head-level names. If "OrderItems" fails, the first four are already done
            // and the last ten are skipped.
            string[] objects = new string[] {
                "cvw_Tickets",
                "cvw_OfferHead",
                "Offers",
                "OfferItems",
                "OrderItems",
                "DeliveryListItems",
                "PickupListItems",
                "InvoiceItems",
                "CreditVoucherItems",
                "Orders",
                "DeliveryLists",
                "PickupLists",
                "Invoices",
                "CreditVouchers"
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // The failing Result is returned unchanged. Every earlier name in the array stays
                // processed, because this loop has no step that reverses them.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
