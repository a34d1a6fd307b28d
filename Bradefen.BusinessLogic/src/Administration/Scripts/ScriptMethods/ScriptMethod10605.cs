/*
 * Declares script 10605 for application version 2.0.1809.35 from SQLScriptCollection3. It
 * overrides only GetTriggers, so the one name it supplies is a trigger rather than a table script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10605 : BaseScriptMethod
{
    public override int ScriptNumber => 10605;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 35);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    public override IEnumerable<string> GetTriggers()
    {
        yield return "tri_AccountAddresses_PreventAccountI3DChanges";
    }
}
