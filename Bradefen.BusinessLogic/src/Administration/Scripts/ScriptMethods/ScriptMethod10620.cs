/*
 * Declares script 10620 for application version 2.0.1811.7, a table-manipulation step drawn from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10620 : BaseScriptMethod
{
    public override int ScriptNumber => 10620;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 7);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Only one script name is yielded, with no views or triggers.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddExportDateToLiGutPos";
    }
}
