/*
 * Registers script step 10810 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. It contributes one table-function name through the GetTableFunctions override rather
 * than GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10810 : BaseScriptMethod
{
    public override int ScriptNumber => 10810;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of table functions
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetTableFunctions()
    {
        // This is the sole entry, and enumerating the sequence again produces it again.
        yield return "cfn_ContingentState";
    }
}
