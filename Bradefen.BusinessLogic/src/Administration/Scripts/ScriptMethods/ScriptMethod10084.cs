/*
 * Sends eleven view names to CreateSpecialObjectAlterIfExists in array order, with the View kind,
 * SQLScriptCollection1 and script number 10084, under version 2.0.15.0. Unlike the loops that test
 * for Success, this one stops only when a Status equals Error. Any other status lets the loop go
 * on to the next view, and the method still returns a new success Result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10084 : IScriptMethod
    {
        public int ScriptNumber => 10084;
        public Version ApplicationVersion => new(2, 0, 15, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] viewNames = new string[] {
                "CreditVouchers",
                "CreditVoucherItems",
                "DeliveryLists",
                "DeliveryListItems",
                "Invoices",
                "InvoiceItems",
                "Orders",
                "OrderItems",
                "PickupLists",
                "PickupListItems",
                "OfferItems",
            };

            foreach (string viewName in viewNames)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);
                // For example, a result for Invoices that is neither Error nor Success still leads
                // on to InvoiceItems.
                if (result.Status == ResultStatus.Error)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
