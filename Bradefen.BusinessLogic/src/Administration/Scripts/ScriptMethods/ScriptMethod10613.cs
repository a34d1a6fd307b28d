/*
 * Declares script 10613 for application version 2.0.1809.46 in SQLScriptCollection3 and hands its
 * base class two script names for the ExpectedEventLogEntries table.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10613 : BaseScriptMethod
{
    public override int ScriptNumber => 10613;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 46);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// The FileName script is yielded before the File script, and the iterator ends after the
    /// second one.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddColumnFileNameToTableExpectedEventLogEntries";
        yield return "AddColumnFileToTableExpectedEventLogEntries";
    }
}
