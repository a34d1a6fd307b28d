using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10104 : IScriptMethod
{
    public int ScriptNumber => 10104;

    public Version ApplicationVersion => new(2, 0, 16, 9);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // Dropping these first means none of the seven triggers exists while the cache, function,
        // views and synchronization statements below run. They come back only in the last loop.
        var deleteTriggerNameList = new string[]
        {
            "triRefreshReceiptCacheAngPos",
            "triRefreshReceiptCacheAufPos",
            "triRefreshReceiptCacheLiefPos",
            "triRefreshReceiptCacheAbholPos",
            "triRefreshReceiptCacheRechPos",
            "triRefreshReceiptCacheGutPos",
            "triRefreshReceiptCacheRechKopf",
        };

        foreach (var triggerName in deleteTriggerNameList)
        {
            // Unlike the create calls, no collection or script number is passed here; the drop
            // takes only the object kind and the trigger name.
            var result = await ScriptHelpers.DeleteSpecialObjectIfExists(session, ScriptSpecialObjects.Trigger, triggerName);

            if (result.Status != ResultStatus.Success)
            {
                // Return result
                return result;
            }
        }

        // A one-element array in the same loop shape as the other phases. A name added here would
        // run before the function and views.
        var statementList = new string[]
        {
            "CreateReceiptsCacheIfNotExists",
        };

        foreach (var statementName in statementList)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);

            if (result.Status != ResultStatus.Success)
            {
                return result;
            }
        }

        var functionNameList = new string[]
        {
            "cfn_CalculateReceiptAmounts"
        };

        foreach (var functionName in functionNameList)
        {
            // Runs after the cache statement and before the views.
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, functionName);

            if (result.Status != ResultStatus.Success)
            {
                return result;
            }
        }

        // Seventeen views, created in this order: six Pos views, six Head views, then five
        // Supplier Pos views.
        var viewNameList = new string[]
        {
            "cvw_OfferPos",
            "cvw_OrderPos",
            "cvw_DeliveryListPos",
            "cvw_InvoicePos",
            "cvw_PickupListPos",
            "cvw_CreditVoucherPos",
            "cvw_OfferHead",
            "cvw_OrderHead",
            "cvw_DeliveryListHead",
            "cvw_InvoiceHead",
            "cvw_PickupListHead",
            "cvw_CreditVoucherHead",
            "cvw_SupplierOfferPos",
            "cvw_SupplierOrderPos",
            "cvw_SupplierDeliveryListPos",
            "cvw_SupplierInvoicePos",
            "cvw_SupplierCreditVoucherPos",
        };

        foreach (var viewName in viewNameList)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);

            if (result.Status != ResultStatus.Success)
            {
                return result;
            }
        }

        var synchronizeCacheProcedureNames = new string[]
        {
            "SynchronizeCacheOfferHead",
            "SynchronizeCacheOrderHead",
            "SynchronizeCacheDeliveryListHead",
            "SynchronizeCacheInvoiceHead",
            "SynchronizeCachePickupListHead",
            "SynchronizeCacheCreditVoucherHead",
        };

        foreach (var procedureName in synchronizeCacheProcedureNames)
        {
            // Runs only after every view has succeeded. These names go through
            // ExecuteScriptStatement, so each is executed as a script statement rather than
            // created as an object.
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, procedureName);

            if (result.Status != ResultStatus.Success)
            {
                return result;
            }
        }

        // Holds the same seven names as the drop list, with RechPos placed before AbholPos. Each
        // trigger is recreated only after all earlier phases succeeded, so a failure anywhere
        // above leaves these triggers dropped.
        var createTriggerNameList = new string[]
        {
            "triRefreshReceiptCacheAngPos",
            "triRefreshReceiptCacheAufPos",
            "triRefreshReceiptCacheLiefPos",
            "triRefreshReceiptCacheRechPos",
            "triRefreshReceiptCacheAbholPos",
            "triRefreshReceiptCacheGutPos",
            "triRefreshReceiptCacheRechKopf",
        };

        foreach (var triggerName in createTriggerNameList)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, triggerName);

            if (result.Status != ResultStatus.Success)
            {
                return result;
            }
        }

        // Reached only when all 39 helper calls returned Success.
        return Result.AsSuccess();
    }
}
