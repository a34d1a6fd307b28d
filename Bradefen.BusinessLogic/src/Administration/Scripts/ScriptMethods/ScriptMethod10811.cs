/*
 * Registers script step 10811 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. Its only content is one view name yielded from GetViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10811 : BaseScriptMethod
{
    public override int ScriptNumber => 10811;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of views
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetViews()
    {
        // This is a lazy single entry that is produced on each enumeration.
        yield return "cvw_Tickets";
    }
}
