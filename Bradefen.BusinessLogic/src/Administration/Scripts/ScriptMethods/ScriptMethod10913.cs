/*
 * Declares database script 10913 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields three names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10913 : BaseScriptMethod
{
    public override int ScriptNumber => 10913;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The names are yielded in a fixed order: ARTIK first, then WAREN, then UNTERWAREN, and
        // every enumeration repeats that order.
        yield return "AddIsServiceArticleToARTIK";
        yield return "AddIsServiceArticleToWAREN";
        yield return "AddIsServiceArticleToUNTERWAREN";
    }
}
