/*
 * Declares database script 10886 for application version 2.0.2006.0 as a table-manipulation step
 * from SQLScriptCollection4, naming one script, AlterTableArticleImportLogs, through the
 * GetScripts override.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10886 : BaseScriptMethod
{
    public override int ScriptNumber => 10886;
    public override Version ApplicationVersion => new(2, 0, 2006, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // This is the only entry, so the sequence has exactly one element.
        yield return "AlterTableArticleImportLogs";
    }
}
