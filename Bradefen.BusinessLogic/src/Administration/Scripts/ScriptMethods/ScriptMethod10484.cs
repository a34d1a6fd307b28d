/*
 * Script step 10484 returns two script names for application version 2.0.1805.2 in the third SQL
 * script collection.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10484 : BaseScriptMethod
{
    public override int ScriptNumber => 10484;
    public override System.Version ApplicationVersion => new(2, 0, 1805, 2);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        // A collection expression builds the two-name sequence, with the value mask entry first
        // and the external applications entry second.
        return
        [
            "AddColumnValueMaskToModuleCustomProperties", "CreateExternalApplications"
        ];
    }
}
