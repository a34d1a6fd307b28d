/*
 * Runs script 10622 by hand instead of listing names for BaseScriptMethod. It executes one table
 * statement from SQLScriptCollection3 and then applies six supplier views in a fixed order through
 * ScriptHelpers, passing each call the same session and script number.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10622 : IScriptMethod
{
    public int ScriptNumber => 10622;
    public Version ApplicationVersion => new Version(2, 0, 1811, 8);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Each step's result is checked before the next call. The first Error stops the run and is
    /// returned unchanged, so later steps are never attempted. For example, if
    /// SupplierDeliveryLists fails, the three views after it are skipped.
    /// </summary>
    public async Task<Result> ExecuteScript(DAO.DAOSession session)
    {
        // A single variable is reused for every step, so it only ever holds the most recent helper
        // result.
        Result result;

        // The table statement runs first, before any of the views.
        result = await ScriptHelpers.ExecuteScriptStatement(session, 
            ScriptCollectionSource.SQLScriptCollection3, 
            ScriptNumber,
            "AddKdNrBeiLieferantToBestKopf2Table");

        // Only ResultStatus.Error ends the run early; any other status falls through to the next
        // step.
        if (result.Status == ResultStatus.Error) return result;

        // The views are applied in this order: orders, order items, delivery lists, delivery list
        // items, invoices, invoice items.
        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
            session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection3,
            ScriptNumber,
            "SupplierOrders");

        if (result.Status == ResultStatus.Error) return result;

        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
            session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection3,
            ScriptNumber,
            "SupplierOrderItems");

        if (result.Status == ResultStatus.Error) return result;

        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
            session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection3,
            ScriptNumber,
            "SupplierDeliveryLists");

        if (result.Status == ResultStatus.Error) return result;

        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
            session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection3,
            ScriptNumber,
            "SupplierDeliveryListItems");

        if (result.Status == ResultStatus.Error) return result;

        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
            session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection3,
            ScriptNumber,
            "SupplierInvoices");

        if (result.Status == ResultStatus.Error) return result;

        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
            session, ScriptSpecialObjects.View,
            ScriptCollectionSource.SQLScriptCollection3,
            ScriptNumber,
            "SupplierInvoiceItems");

        if (result.Status == ResultStatus.Error) return result;

        // A fresh success is returned at the end, so any non-error status or details from the
        // steps before are not passed back.
        return Result.AsSuccess();
    }
}
