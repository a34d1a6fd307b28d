using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10126 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10126; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The six head-level names come before the six item-level names. The trailing comma
            // after "CreditVoucherItems" is allowed in a C# array initializer and adds no
            // thirteenth entry. A failure at "OfferItems" leaves all six head names processed.
            string[] objects = new string[] {
                "Offers",
                "Orders",
                "DeliveryLists",
                "PickupLists",
                "Invoices",
                "CreditVouchers",
                "OfferItems",
                "OrderItems",
                "DeliveryListItems",
                "PickupListItems",
                "InvoiceItems",
                "CreditVoucherItems",
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // Only Error stops the loop. The failed Result is returned as produced, and names
                // before it are not reverted here.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
