/*
 * Declares script 10616 for application version 2.0.1811.5, a table-manipulation step whose SQL is
 * taken from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10616 : BaseScriptMethod
{
    public override int ScriptNumber => 10616;
    public override Version ApplicationVersion => new Version(2, 0, 1811, 5);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields one script name, so the script list has exactly one entry.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "FixReceiptConditionDeliveryListI3DAndZahlKondLiefBed";
    }
}
