/*
 * Declares database script 10907 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; it supplies one view name through GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10907 : BaseScriptMethod
{
    public override int ScriptNumber => 10907;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // A single-element sequence holding cvw_BookKeepingReceipts.
        yield return "cvw_BookKeepingReceipts";
    }
}
