/*
 * Declares script 10621 for application version 2.0.1811.7 as a table-manipulation step from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10621 : BaseScriptMethod
{
    public override int ScriptNumber => 10621;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 7);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields a single script name; the name string is passed on as written.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "DeleteCromProjectsWithNoProjectI3D";
    }
}
