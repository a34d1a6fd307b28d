/*
 * Declares script 10595 for application version 2.0.1809.27 in SQLScriptCollection3 and hands its
 * base class one table script plus two view names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10595 : BaseScriptMethod
{
    public override int ScriptNumber => 10595;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 27);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddColumnsToBestKopf2Table";
    }

    /// <summary>
    /// Views are listed apart from scripts, and SupplierOrderItems is yielded before
    /// SupplierOrders.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "SupplierOrderItems";
        yield return "SupplierOrders";
    }
}
