/*
 * Declares database script 10891 for application version 2.0.2006.0 as a table-manipulation step
 * from SQLScriptCollection4; it names one trigger through GetTriggers.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10891 : BaseScriptMethod
{
    public override int ScriptNumber => 10891;
    public override Version ApplicationVersion => new(2, 0, 2006, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetTriggers()
    {
        // Returns a new one-element array on each call rather than an iterator; callers still see
        // it as an IEnumerable of names.
        return new[] { "triUpdateTanssBradefenInvoiceNumber" };
    }
}
