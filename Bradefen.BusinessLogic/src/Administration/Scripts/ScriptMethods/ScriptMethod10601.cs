/*
 * Declares script 10601 for application version 2.0.1809.30, a table-manipulation step drawn from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10601 : BaseScriptMethod
{
    public override int ScriptNumber => 10601;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 30);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// The name is yielded exactly as written, and it is the only entry in the script list.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddDMSSyncFieldsTooDocumentsTable";
    }
}
