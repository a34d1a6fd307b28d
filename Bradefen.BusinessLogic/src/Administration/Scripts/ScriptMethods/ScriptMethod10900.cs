/*
 * Declares database script 10900 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields three names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10900 : BaseScriptMethod
{
    public override int ScriptNumber => 10900;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // Both Add names precede UpdateArticleImports in the yielded order, so a consumer running
        // them in sequence meets the additions before the update.
        yield return "AddActivationDateToArticleImports";
        yield return "AddStateToArticleImports";
        yield return "UpdateArticleImports";
    }
}
