/*
 * Declares database script 10908 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields one script name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10908 : BaseScriptMethod
{
    public override int ScriptNumber => 10908;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The only name yielded is NewColumnToAccountAddressContacts, used exactly as written.
        yield return "NewColumnToAccountAddressContacts";
    }
}
