/*
 * Adds a Value column to ReceiptProvisionSchemaItems and to ReceiptProvisionItems, and restricts
 * each to the strings 'Auto', 'Sales' and 'Earnings'.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11213 : BaseScriptMethod
    {
        /// <summary>
        /// The CHECK refers to [Value], so it is yielded only after the matching column addition.
        /// </summary>
        private const string _addCheckConstraintToProvisionSchemaItems = @"
ALTER TABLE dbo.ReceiptProvisionSchemaItems
ADD CONSTRAINT [Check_Value] CHECK ([Value] IN ('Auto', 'Sales', 'Earnings'))";

        private const string _addCheckConstraintToProvisionItems = @"
ALTER TABLE dbo.ReceiptProvisionItems
ADD CONSTRAINT [Check_ReceiptProvisionItems_Value] CHECK ([Value] IN ('Auto', 'Sales', 'Earnings'))";

        public override int ScriptNumber => 11213;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // 'Auto' is passed as the default and is one of the three values the following CHECK
            // accepts.
            yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionSchemaItems", "Value", "varchar(50)", false, "'Auto'");
            yield return _addCheckConstraintToProvisionSchemaItems;
            // The same pattern is repeated for the second table.
            yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionItems", "Value", "varchar(50)", false, "'Auto'");
            yield return _addCheckConstraintToProvisionItems;
        }
    }
}
