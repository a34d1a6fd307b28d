/*
 * Declares script 10596, a table-manipulation step for application version 2.0.1809.27 that takes
 * its SQL from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10596 : BaseScriptMethod
{
    public override int ScriptNumber => 10596;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 27);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// The iterator yields one name and then ends, so the script sequence has exactly one element.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddColumnsToExpectedEvents";
    }
}
