/*
 * Registers script step 10806 as table manipulation in the fourth SQL script collection. Unlike
 * the steps around it, it reports version 2.0.1912, and it yields one view name from GetViews
 * rather than GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10806 : BaseScriptMethod
{
    public override int ScriptNumber => 10806;

    public override Version ApplicationVersion => new(2, 0, 1912);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of views
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetViews()
    {
        // Step 10814 yields this same view name again.
        yield return "cvw_BookKeepingReceipts";
    }
}
