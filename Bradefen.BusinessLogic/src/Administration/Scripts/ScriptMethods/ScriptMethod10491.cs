/*
 * Script step 10491 returns one script name for application version 2.0.1805.2 in the third SQL
 * script collection.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10491 : BaseScriptMethod
{
    public override int ScriptNumber => 10491;
    public override System.Version ApplicationVersion => new(2, 0, 1805, 2);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        // A one-element collection expression; 10491 is the highest step number among these steps.
        return
        [
            "AddColumnMailProtocolToMailScannerProfiles"
        ];
    }
}
