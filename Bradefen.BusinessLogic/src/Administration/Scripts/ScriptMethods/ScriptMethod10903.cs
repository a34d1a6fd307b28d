/*
 * Declares database script 10903 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields two names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10903 : BaseScriptMethod
{
    public override int ScriptNumber => 10903;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // These are the same two names, in the same order, that script 10902 yields.
        yield return "AddFieldsToEskalationTypen";
        yield return "UpdateEskalationTypen";
    }
}
