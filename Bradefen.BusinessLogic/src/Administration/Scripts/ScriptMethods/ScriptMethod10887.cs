/*
 * Declares database script 10887 for application version 2.0.2005.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields two script names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10887 : BaseScriptMethod
{
    public override int ScriptNumber => 10887;
    public override Version ApplicationVersion => new(2, 0, 2005, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The names come out in this order, delivery lists first and orders second, to whatever
        // enumerates the sequence.
        yield return "FixBarcodesWereInDeliveryLists";
        yield return "FixBarcodesWereInOrders";
    }
}
