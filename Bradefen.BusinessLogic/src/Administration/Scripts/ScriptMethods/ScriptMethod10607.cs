/*
 * Declares script 10607 for application version 2.0.1809.36 in SQLScriptCollection3 and supplies
 * only view names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10607 : BaseScriptMethod
{
    public override int ScriptNumber => 10607;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 36);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// cvw_AccountSearch is yielded before cvw_AccountSearchAcc. Script 10624 lists the same two
    /// views in the reverse order.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_AccountSearch";
        yield return "cvw_AccountSearchAcc";
    }
}
