/*
 * Adds the bit columns BlockPurchasing and AttachReceipt to TicketPattern through
 * ScriptHelpers.AddColumnIfNotExists, one statement each, both requested with allowNull false.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11278 : BaseScriptMethod
    {
        public override int ScriptNumber => 11278;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        public override IEnumerable<string> GetSqlQueries()
        {
            // The two statements are independent; their order only decides the order in which the
            // columns are added.
            yield return ScriptHelpers.AddColumnIfNotExists("TicketPattern", "BlockPurchasing", "bit", allowNull: false);
            yield return ScriptHelpers.AddColumnIfNotExists("TicketPattern", "AttachReceipt", "bit", allowNull: false);
        }
    }
}
