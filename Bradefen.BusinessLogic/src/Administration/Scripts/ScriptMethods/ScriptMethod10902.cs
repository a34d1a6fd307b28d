/*
 * Declares database script 10902 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields two names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10902 : BaseScriptMethod
{
    public override int ScriptNumber => 10902;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // AddFieldsToEskalationTypen comes before UpdateEskalationTypen in the yielded order, so a
        // consumer running them in order meets the additions first.
        yield return "AddFieldsToEskalationTypen";
        yield return "UpdateEskalationTypen";
    }
}
