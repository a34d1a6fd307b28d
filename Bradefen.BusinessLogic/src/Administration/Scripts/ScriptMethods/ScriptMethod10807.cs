/*
 * Registers script step 10807 for version 2.0.2001 in the fourth SQL script collection. It is the
 * only one of these steps whose kind is SystemData, and GetScripts yields one script name.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10807 : BaseScriptMethod
{
    public override int ScriptNumber => 10807;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Returns all scripts related to the creation of tables
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetScripts()
    {
        // This is the single entry, produced lazily when the sequence is enumerated.
        yield return "CreateReportRights";
    }
}
