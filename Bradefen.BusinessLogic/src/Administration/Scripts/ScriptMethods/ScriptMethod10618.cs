/*
 * Declares script 10618 for application version 2.0.1811.5, a table-manipulation step from
 * SQLScriptCollection3 that adds to the ExpectedEventLogEntries work.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10618 : BaseScriptMethod
{
    public override int ScriptNumber => 10618;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 5);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// A single script name is yielded, and no views or triggers are listed.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddColumnHelpdeskI3DToTableExpectedEventLogEntries";
    }
}
