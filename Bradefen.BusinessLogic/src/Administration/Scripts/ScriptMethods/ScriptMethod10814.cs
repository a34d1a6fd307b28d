/*
 * Registers script step 10814 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. It yields one view name from GetViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10814 : BaseScriptMethod
{
    public override int ScriptNumber => 10814;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of views
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetViews()
    {
        // Step 10806 yields this same view name; here it appears under the higher number 10814.
        yield return "cvw_BookKeepingReceipts";
    }
}
