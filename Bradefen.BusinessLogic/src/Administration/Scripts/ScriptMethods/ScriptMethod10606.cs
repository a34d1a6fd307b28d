/*
 * Declares script 10606 for application version 2.0.1809.35, a table-manipulation step whose SQL
 * comes from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10606 : BaseScriptMethod
{
    public override int ScriptNumber => 10606;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 35);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields one script name, so the script list has exactly one entry.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddEventDateToExpectedEventLogEntries";
    }
}
