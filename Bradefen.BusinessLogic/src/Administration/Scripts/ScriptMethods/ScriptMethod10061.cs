/*
 * Processes four scalar functions and then 22 views, all through CreateSpecialObjectAlterIfExists
 * with SQLScriptCollection1 and this script's number. Both loops share one list variable and stop
 * at the first result that is not Success, returning it unchanged. Only when all 26 calls succeed
 * does the method return a fresh success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10061 : IScriptMethod
    {
        public int ScriptNumber => 10061;

        public Version ApplicationVersion => new(2, 0, 14, 00);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The functions are processed before any view. A view statement that refers to one of
            // them therefore runs only after all four calls have succeeded.
            List<string> Scripts = new()
            {
                "cfn_CalculateNetPrice",
                "cfn_CalculateNetTotalPrice",
                "cfn_CalculateTaxPrice",
                "cfn_CalculateTaxPriceTotal"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            // Reassigning Scripts replaces the function list with the view list. The second loop
            // sees only these 22 names.
            Scripts = new()
            {
                "cvw_OfferPos",
                "cvw_OrderPos",
                "cvw_DeliveryListPos",
                "cvw_PickupListPos",
                "cvw_InvoicePos",
                "cvw_CreditVoucherPos",
                "cvw_SupplierOfferPos",
                "cvw_SupplierOrderPos",
                "cvw_SupplierInvoicePos",
                "cvw_SupplierCreditVoucherPos",
                "cvw_OfferHeadVATPriceSplit",
                "cvw_OfferHead",
                "cvw_OrderHeadVATPriceSplit",
                "cvw_OrderHead",
                "cvw_DeliveryListHeadVATPriceSplit",
                "cvw_DeliveryListHead",
                "cvw_PickupListHeadVATPriceSplit",
                "cvw_PickupListHead",
                "cvw_InvoiceHeadVATPriceSplit",
                "cvw_InvoiceHead",
                "cvw_CreditVoucherHeadVATPriceSplit",
                "cvw_CreditVoucherHead"
            };

            // Within the list, each HeadVATPriceSplit view is passed immediately before its Head
            // view, and the position views come first. A failure partway through leaves every
            // later view unprocessed.
            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                // Any non-Success status stops here, including one on the last view.
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
