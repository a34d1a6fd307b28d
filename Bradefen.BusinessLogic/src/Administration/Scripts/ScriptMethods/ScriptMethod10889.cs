/*
 * Declares database script 10889 for application version 2.0.2006.0 as a table-manipulation step
 * from SQLScriptCollection4; like 10888, it supplies view names through GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10889 : BaseScriptMethod
{
    public override int ScriptNumber => 10889;
    public override Version ApplicationVersion => new(2, 0, 2006, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // The same two view names as in script 10888, in the same order: invoice dunnings first,
        // then credit voucher dunnings.
        yield return "cvw_InvoiceDunnings";
        yield return "cvw_CreditVoucherDunnings";
    }
}
