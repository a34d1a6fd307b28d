/*
 * Script step 10480 is declared with a file-scoped namespace and yields one script name for
 * application version 2.0.35.1.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10480 : BaseScriptMethod
{
    public override int ScriptNumber => 10480;
    public override System.Version ApplicationVersion => new(2, 0, 35, 1);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        // The single yielded name belongs to the third SQL script collection set on
        // ScriptCollection.
        yield return "AddNotificationReceiverI3DColumnToTaskManagementActionTable";
    }
}
