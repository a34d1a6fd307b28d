/*
 * Declares database script 10890 for application version 2.0.2006.0 as a table-manipulation step
 * from SQLScriptCollection4; its only content is one view name from GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10890 : BaseScriptMethod
{
    public override int ScriptNumber => 10890;
    public override Version ApplicationVersion => new(2, 0, 2006, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // The single view cvw_TodoList is yielded lazily when the sequence is enumerated.
        yield return "cvw_TodoList";
    }
}
