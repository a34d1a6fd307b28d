/*
 * Declares database script 10895 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields four script names in a fixed order.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10895 : BaseScriptMethod
{
    public override int ScriptNumber => 10895;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The two table-creation names are yielded before the two names that add mail body and
        // subject to TaskManagementAction, and that order is preserved for anything consuming the
        // sequence in order.
        yield return "CreateTableTaskManagementActionCustomerMailRecipient";
        yield return "CreateTableTaskManagementActionReport";
        yield return "AddMailBodyAsRtfToTaskManagementAction";
        yield return "AddMailSubjectToTaskManagementAction";
    }
}
