/*
 * Declares database script 10898 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields two names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10898 : BaseScriptMethod
{
    public override int ScriptNumber => 10898;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The script categories name comes before the scripts name, and the sequence keeps that
        // order on every enumeration.
        yield return "CreateMonScriptCategories";
        yield return "CreateMonScripts";
    }
}
