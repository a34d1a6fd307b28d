/*
 * Declares script 10598 for version 2.0.1809.27 from SQLScriptCollection3. Unlike most of its
 * neighbours it overrides only GetTriggers, so its single item is a trigger name rather than a
 * table script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10598 : BaseScriptMethod
{
    public override int ScriptNumber => 10598;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 27);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    public override IEnumerable<string> GetTriggers()
    {
        yield return "tri_AccountTypeToAccounts_PreventDeleteOfSystemData";
    }
}
