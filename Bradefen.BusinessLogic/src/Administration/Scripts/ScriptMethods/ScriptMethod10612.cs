/*
 * Declares script 10612 for application version 2.0.1809.41, sharing that version with script
 * 10611, as a table-manipulation step from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10612 : BaseScriptMethod
{
    public override int ScriptNumber => 10612;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 41);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields a single script name.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddExportDateToKalkpos";
    }
}
