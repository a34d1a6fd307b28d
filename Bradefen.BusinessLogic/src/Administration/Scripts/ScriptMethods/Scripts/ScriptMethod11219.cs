/*
 * Adds an ActualPrice column to ReceiptProvisionItems.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11219 : BaseScriptMethod
    {
        public override int ScriptNumber => 11219;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 02);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // decimal(18, 7) allows 11 digits before the point and 7 after, for example
            // 12345678901.1234567. The string "0" is passed as the default.
            yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionItems", "ActualPrice", "[decimal](18, 7)", false, "0");
        }
    }
}
