/*
 * Declares script 10603 for application version 2.0.1809.32, a table-manipulation step that hands
 * its base class two script names from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10603 : BaseScriptMethod
{
    public override int ScriptNumber => 10603;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 32);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Two names are yielded in order: the AnfrKopf script comes first and the LiGutKopf script
    /// second.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddColumnsToAnfrKopfTable";
        yield return "AddColumnsToLiGutKopfTable";
    }
}
