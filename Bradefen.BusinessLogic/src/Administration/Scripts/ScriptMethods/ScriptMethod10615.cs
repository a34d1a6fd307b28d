/*
 * Declares script 10615 for application version 2.0.1811.5 in SQLScriptCollection3 and supplies
 * six view names, one for each receipt head type from offer to credit voucher.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10615 : BaseScriptMethod
{
    public override int ScriptNumber => 10615;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 5);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// The views are yielded in this fixed order: offer, order, delivery list, pickup list,
    /// invoice, then credit voucher. No table scripts are listed.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_OfferHead";
        yield return "cvw_OrderHead";
        yield return "cvw_DeliveryListHead";
        yield return "cvw_PickupListHead";
        yield return "cvw_InvoiceHead";
        yield return "cvw_CreditVoucherHead";
    }
}
