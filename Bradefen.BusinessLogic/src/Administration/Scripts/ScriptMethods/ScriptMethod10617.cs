/*
 * Declares script 10617 for application version 2.0.1811.5 in SQLScriptCollection3. Its only item
 * is cvw_AccountSearchAcc, a view also named by scripts 10607 and 10624.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10617 : BaseScriptMethod
{
    public override int ScriptNumber => 10617;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 5);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Overrides only GetViews, so nothing is listed under scripts or triggers.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_AccountSearchAcc";
    }
}
