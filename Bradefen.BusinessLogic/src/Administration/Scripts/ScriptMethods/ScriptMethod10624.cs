/*
 * Declares script 10624 for application version 2.0.1811.9 in SQLScriptCollection3 and supplies
 * only the two account-search view names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10624 : BaseScriptMethod
{
    public override int ScriptNumber => 10624;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 9);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// cvw_AccountSearchAcc comes first here. This is the reverse of the order used by script
    /// 10607.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_AccountSearchAcc";
        yield return "cvw_AccountSearch";
    }
}
