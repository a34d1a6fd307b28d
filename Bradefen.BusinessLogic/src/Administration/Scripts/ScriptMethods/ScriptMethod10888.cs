/*
 * Declares database script 10888 for application version 2.0.2006.0 as a table-manipulation step
 * from SQLScriptCollection4; it overrides GetViews rather than GetScripts.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10888 : BaseScriptMethod
{
    public override int ScriptNumber => 10888;
    public override Version ApplicationVersion => new(2, 0, 2006, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Yields two view names, invoice dunnings and then credit voucher dunnings, in that fixed
        // order on every enumeration.
        yield return "cvw_InvoiceDunnings";
        yield return "cvw_CreditVoucherDunnings";
    }
}
