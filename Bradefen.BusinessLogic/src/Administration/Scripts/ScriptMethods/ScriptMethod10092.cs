/*
 * Creates the cfn_CalculateReceiptAmounts table function first and then seventeen views, all from
 * SQLScriptCollection1 under script number 10092, version 2.0.16.0. The function step must return
 * Success for anything else to run; otherwise its Result goes back to the caller. The view loop is
 * looser: only an Error status stops it, so other outcomes that are not Success are passed over
 * and the method still returns a new success Result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10092 : IScriptMethod
    {
        public int ScriptNumber => 10092;
        public Version ApplicationVersion => new(2, 0, 16, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // This call comes ahead of the views, so if it fails, none of the seventeen view calls
            // are made.
            Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cfn_CalculateReceiptAmounts");
            if (result.Status != ResultStatus.Success)
                return result;

            string[] viewNames = new string[] {
                "cvw_OfferPos",
                "cvw_OfferHeadVATPriceSplit",
                "cvw_OrderPos",
                "cvw_OrderHeadVATPriceSplit",
                "cvw_DeliveryListPos",
                "cvw_DeliveryListHeadVATPriceSplit",
                "cvw_PickupListPos",
                "cvw_PickupListHeadVATPriceSplit",
                "cvw_InvoicePos",
                "cvw_InvoiceHeadVATPriceSplit",
                "cvw_CreditVoucherPos",
                "cvw_CreditVoucherHeadVATPriceSplit",
                "cvw_SupplierOfferPos",
                "cvw_SupplierOrderPos",
                "cvw_SupplierDeliveryListPos",
                "cvw_SupplierInvoicePos",
                "cvw_SupplierCreditVoucherPos"
            };

            // Views run in array order, so an Error on cvw_InvoicePos leaves every name from
            // cvw_InvoiceHeadVATPriceSplit onward unrun.
            foreach (string viewName in viewNames)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);
                if (result.Status == ResultStatus.Error)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
