/*
 * Declares database script 10894 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; it supplies one view name through GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10894 : BaseScriptMethod
{
    public override int ScriptNumber => 10894;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // A single-element sequence containing cvw_ArticleSearch, produced lazily on enumeration.
        yield return "cvw_ArticleSearch";
    }
}
