/*
 * Declares script 10604 for application version 2.0.1809.35 in SQLScriptCollection3. It overrides
 * only GetViews, so its single item is a view name.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10604 : BaseScriptMethod
{
    public override int ScriptNumber => 10604;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 35);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// No table scripts are listed here, only the one view.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_BookKeepingReceipts";
    }
}
