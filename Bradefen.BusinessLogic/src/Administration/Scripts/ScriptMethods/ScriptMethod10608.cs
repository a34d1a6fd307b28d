/*
 * Declares script 10608 for application version 2.0.1809.39, a table-manipulation step drawn from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10608 : BaseScriptMethod
{
    public override int ScriptNumber => 10608;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 39);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// A single script name is yielded, and no views or triggers are listed.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddSepaContract";
    }
}
