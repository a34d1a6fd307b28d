/*
 * Declares script 10597 for application version 2.0.1809.27 as a table-manipulation step whose SQL
 * comes from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10597 : BaseScriptMethod
{
    public override int ScriptNumber => 10597;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 27);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields one script name, which is the only item this class adds beyond its four identifying
    /// properties.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddSearchTextColumnsToExpectedEvents";
    }
}
