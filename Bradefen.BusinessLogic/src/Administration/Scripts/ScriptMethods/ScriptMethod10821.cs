/*
 * Registers script step 10821 as table manipulation in the fourth SQL script collection. It
 * reports version 2.0.2003, higher than any other step here, and yields two view names from
 * GetViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10821 : BaseScriptMethod
{
    public override int ScriptNumber => 10821;

    public override Version ApplicationVersion => new(2, 0, 2003);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of views
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetViews()
    {
        // This view is yielded before the credit voucher view, so enumeration returns the two
        // names in that order.
        yield return "cvw_InvoiceDunnings";
        yield return "cvw_CreditVoucherDunnings";
    }
}
