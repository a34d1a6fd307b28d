/*
 * Declares script 10614 for application version 2.0.1811.4 in SQLScriptCollection3. It overrides
 * only GetViews, so its one item is a view name.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10614 : BaseScriptMethod
{
    public override int ScriptNumber => 10614;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 4);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// No table scripts are listed, only this single view.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_CrmProjectRevenueOverview";
    }
}
