/*
 * Declares script 10599 for application version 2.0.1809.28, a table-manipulation step from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10599 : BaseScriptMethod
{
    public override int ScriptNumber => 10599;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 28);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields a single script name, so the script list has exactly one entry.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddStatusColumnsToExpectedEvents";
    }
}
