/*
 * Registers script step 10815 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. It yields one view name from GetViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10815 : BaseScriptMethod
{
    public override int ScriptNumber => 10815;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of views
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetViews()
    {
        // This is the single entry, produced lazily when a caller enumerates.
        yield return "cvw_ArticleSearch";
    }
}
