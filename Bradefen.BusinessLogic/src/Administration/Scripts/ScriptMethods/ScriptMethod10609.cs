/*
 * Declares script 10609 for application version 2.0.1809.40 as a table-manipulation step from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10609 : BaseScriptMethod
{
    public override int ScriptNumber => 10609;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 40);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields one script name, so the script sequence has exactly one element.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "UpdateSichGrupStatus0ToNull";
    }
}
