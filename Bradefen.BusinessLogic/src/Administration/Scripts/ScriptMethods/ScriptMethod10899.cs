/*
 * Declares database script 10899 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; it supplies one view name through GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10899 : BaseScriptMethod
{
    public override int ScriptNumber => 10899;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // The same single view name that scripts 10890 and 10896 yield.
        yield return "cvw_TodoList";
    }
}
