/*
 * Applies twelve view definitions, one per name in a fixed list, by passing each name with this
 * script's number and SQLScriptCollection2 to a shared helper in turn, and returns the first
 * result whose status is Error.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10265 : IScriptMethod
    {
        public int ScriptNumber
        {
            // This number is passed to the helper along with each view name below.
            get { return 10265; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 5); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The views are applied one after another, so if Invoices fails, the four views after
            // it are never attempted.
            string[] createViews = new string[] { "Offers", "OfferVersions", "Orders", "OrderVersions", "DeliveryLists", "DeliveryListVersions", "Invoices", "InvoiceVersions", "PickupLists", "PickupListVersions", "CreditVouchers", "CreditVoucherVersions" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // This is reached only when no view returned an Error status; any other status counts
            // as success here.
            return Result.AsSuccess();
        }
    }
}
