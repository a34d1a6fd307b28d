/*
 * Declares database script 10915 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields one name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10915 : BaseScriptMethod
{
    public override int ScriptNumber => 10915;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The only name yielded is AddNewColumnToProduktfamilie, used exactly as written.
        yield return "AddNewColumnToProduktfamilie";
    }
}
