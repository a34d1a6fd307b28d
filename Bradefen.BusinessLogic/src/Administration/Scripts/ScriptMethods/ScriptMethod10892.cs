/*
 * Declares database script 10892 for application version 2.0.2006.0 as a table-manipulation step
 * from SQLScriptCollection4; it supplies one view name through GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10892 : BaseScriptMethod
{
    public override int ScriptNumber => 10892;
    public override Version ApplicationVersion => new(2, 0, 2006, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Only the invoice dunnings view is listed here, without the credit voucher view that
        // 10888 and 10889 also name.
        yield return "cvw_InvoiceDunnings";
    }
}
