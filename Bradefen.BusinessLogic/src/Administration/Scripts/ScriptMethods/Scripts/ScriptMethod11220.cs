/*
 * Renames three columns of dbo.AccountCustomers by appending SBO to each name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11220 : BaseScriptMethod
    {
        public override int ScriptNumber => 11220;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each call takes schema, table, current name and new name in that order. The three
            // renames touch different columns, so their order does not matter.
            yield return ScriptHelpers.RenameColumnIfExists("dbo", "AccountCustomers", "CanSeeTickets", "CanSeeTicketsSBO");
            yield return ScriptHelpers.RenameColumnIfExists("dbo", "AccountCustomers", "TicketsVisibleFromDate", "TicketsVisibleFromDateSBO");
            yield return ScriptHelpers.RenameColumnIfExists("dbo", "AccountCustomers", "CustomerApprovalEnabled", "CustomerApprovalEnabledSBO");
        }
    }
}
