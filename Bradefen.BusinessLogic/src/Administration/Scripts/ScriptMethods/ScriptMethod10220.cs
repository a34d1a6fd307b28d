/*
 * Runs two structure statements, then passes 31 view names and 12 trigger names to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, all from SQLScriptCollection2 under script
 * number 10220. The order is fixed: RenameCalculatedTableStructure, then UpdateTableStructure,
 * then the views in array order, then the triggers. One Result<int> variable carries each step's
 * outcome. The first Error at any stage is returned at once, so no later statement, view or
 * trigger is processed.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10220 : IScriptMethod
{
    public int ScriptNumber => 10220;

    public Version ApplicationVersion => new(2, 0, 25, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The rename runs first; if it returns Error, UpdateTableStructure is never attempted.
        Result<int> sqlExecResult =
            await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "RenameCalculatedTableStructure");
        if (sqlExecResult.Status == ResultStatus.Error)
        {
            return sqlExecResult;
        }

        // Reuses the same variable, so from here on it always holds the outcome of the latest
        // step.
        sqlExecResult =
            await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "UpdateTableStructure");
        if (sqlExecResult.Status == ResultStatus.Error)
        {
            return sqlExecResult;
        }

        // The views are processed in listed order: six LC position views, six LC VAT price split
        // views and six LC head views. The non-LC position and head views follow, and
        // ReceiptsCache comes last.
        string[] viewNames =
        [
            "cvw_OfferPosLC",
            "cvw_PickupListPosLC",
            "cvw_CreditVoucherPosLC",
            "cvw_InvoicePosLC",
            "cvw_DeliveryListPosLC",
            "cvw_OrderPosLC",
            "cvw_OfferHeadVATPriceSplitLC",
            "cvw_OrderHeadVATPriceSplitLC",
            "cvw_DeliveryListHeadVATPriceSplitLC",
            "cvw_InvoiceHeadVATPriceSplitLC",
            "cvw_PickupListHeadVATPriceSplitLC",
            "cvw_CreditVoucherHeadVATPriceSplitLC",
            "cvw_OfferHeadLC",
            "cvw_OrderHeadLC",
            "cvw_DeliveryListHeadLC",
            "cvw_PickupListHeadLC",
            "cvw_InvoiceHeadLC",
            "cvw_CreditVoucherHeadLC",
            "cvw_OfferPos",
            "cvw_OrderPos",
            "cvw_DeliveryListPos",
            "cvw_PickupListPos",
            "cvw_InvoicePos",
            "cvw_CreditVoucherPos",
            "cvw_OfferHead",
            "cvw_OrderHead",
            "cvw_DeliveryListHead",
            "cvw_PickupListHead",
            "cvw_InvoiceHead",
            "cvw_CreditVoucherHead",
            "ReceiptsCache"
        ];

        foreach (string viewName in viewNames)
        {
            sqlExecResult =
                await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber, viewName);
            // Example: an Error on cvw_InvoiceHeadLC, the seventeenth name, returns immediately;
            // the remaining fourteen views and all twelve triggers are skipped.
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        // Handled as ScriptSpecialObjects.Trigger, only after every view call has returned without
        // Error; six names end in Pos and six in Kopf.
        string[] triggerNames =
        [
            "triRefreshPriceFieldsAngPos",
            "triRefreshPriceFieldsAufPos",
            "triRefreshPriceFieldsLiefPos",
            "triRefreshPriceFieldsAbholPos",
            "triRefreshPriceFieldsRechPos",
            "triRefreshPriceFieldsGutPos",
            "triRefreshPriceFieldsAngKopf",
            "triRefreshPriceFieldsAbholKopf",
            "triRefreshPriceFieldsGutKopf",
            "triRefreshPriceFieldsAufKopf",
            "triRefreshPriceFieldsLiefKopf",
            "triRefreshPriceFieldsRechKopf"
        ];

        foreach (var triggerName in triggerNames)
        {
            sqlExecResult =
                await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger,
                    ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber, triggerName);
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        // Returns the last trigger call's result itself rather than a fresh success, so the status
        // and payload from triRefreshPriceFieldsRechKopf reach the caller.
        return sqlExecResult;
    }
}
