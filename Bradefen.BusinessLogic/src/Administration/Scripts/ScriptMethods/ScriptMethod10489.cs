/*
 * Script step 10489 returns one script name for application version 2.0.1805.2 in the third SQL
 * script collection.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10489 : BaseScriptMethod
{
    public override int ScriptNumber => 10489;
    public override System.Version ApplicationVersion => new(2, 0, 1805, 2);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        // The single name sits in a collection expression, so the returned sequence holds exactly
        // one element.
        return
        [
            "AddExport0InvoicesBookKeepingExportSettings"
        ];
    }
}
