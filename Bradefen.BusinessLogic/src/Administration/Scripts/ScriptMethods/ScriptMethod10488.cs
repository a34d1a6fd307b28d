/*
 * Script step 10488 returns one script name for application version 2.0.1805.2, as table
 * manipulation in the third SQL script collection.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10488 : BaseScriptMethod
{
    public override int ScriptNumber => 10488;
    public override System.Version ApplicationVersion => new(2, 0, 1805, 2);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        // Step 10486 lists four other names that also end in HotlineCustomCategories under the
        // same version.
        return
        [
            "AddPathColumnsToHotlineCustomCategories"
        ];
    }
}
