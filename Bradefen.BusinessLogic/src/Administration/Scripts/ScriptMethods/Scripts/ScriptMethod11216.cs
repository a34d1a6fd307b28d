/*
 * Widens the allowed Source values of two tables to include 'MaterialGroups' and gives each table
 * a nullable varchar(max) column SourceMaterialGroups. For each table, GetSqlQueries yields the
 * column first and then a statement that drops and re-adds the CHECK constraint on Source. The
 * schema-items table is handled before the items table. The constraint strings are compile-time
 * constants, and the properties give script number 11216 in SQLScriptCollection4.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11216 : BaseScriptMethod
    {
        /// <summary>
        /// DROP CONSTRAINT expects Check_Source to exist. The new rule adds 'MaterialGroups' to the
        /// allowed sources.
        /// </summary>
        private const string _updateCheckConstraintSchemaItems = @"
ALTER TABLE dbo.ReceiptProvisionSchemaItems DROP CONSTRAINT [Check_Source];

ALTER TABLE dbo.ReceiptProvisionSchemaItems
ADD CONSTRAINT [Check_Source] CHECK ([Source] IN ('All', 'ServiceOnly', 'ProductsOnly', 'MaterialGroups'))";

        /// <summary>
        /// Same drop-and-recreate as for the schema items, with the same four allowed values. The
        /// DROP fails if Check_ReceiptProvisionItems_Source is missing, and the ADD fails if any
        /// existing row has a Source outside the four values.
        /// </summary>
        private const string _updateCheckConstraintItems = @"
ALTER TABLE dbo.ReceiptProvisionItems DROP CONSTRAINT [Check_ReceiptProvisionItems_Source];

ALTER TABLE dbo.ReceiptProvisionItems
ADD CONSTRAINT [Check_ReceiptProvisionItems_Source] CHECK ([Source] IN ('All', 'ServiceOnly', 'ProductsOnly', 'MaterialGroups'));";

        public override int ScriptNumber => 11216;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Nullable with no default, so existing rows get NULL material groups.
            yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionSchemaItems", "SourceMaterialGroups", "varchar(max)", true, null);
            yield return _updateCheckConstraintSchemaItems;
            yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionItems", "SourceMaterialGroups", "varchar(max)", true, null);
            yield return _updateCheckConstraintItems;
        }
    }
}
