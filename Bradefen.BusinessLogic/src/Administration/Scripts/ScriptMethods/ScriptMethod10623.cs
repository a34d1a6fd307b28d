/*
 * Declares script 10623 for application version 2.0.1811.9, a table-manipulation step from
 * SQLScriptCollection3 that adds to the ExpectedEventLogEntries work.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10623 : BaseScriptMethod
{
    public override int ScriptNumber => 10623;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 9);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields one script name, so the script list has exactly one entry.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddColumnMailIdToTableExpectedEventLogEntries";
    }
}
