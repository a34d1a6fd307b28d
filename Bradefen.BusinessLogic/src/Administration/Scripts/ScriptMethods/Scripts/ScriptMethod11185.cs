/*
 * Renames the Percentage columns of ReceiptProvisionSchemaItems and ReceiptProvisionItems to
 * ProvisionPercentage, adds SharePercentage and Description columns to both tables, and adds a
 * right through ScriptHelpers.AddRightIfNotExists. GetSqlQueries yields these six batches in that
 * order.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11185 : BaseScriptMethod
    {
		public override int ScriptNumber => 11185;

		public override Version ApplicationVersion => new(2, 00, 2112, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Both sp_rename calls sit in one batch, and the 'COLUMN' argument makes SQL Server read
        /// the first name as table.column.
        /// </summary>
        private static readonly string _renamePercentageToProvisionPercentage = @"
EXEC sp_rename 'dbo.ReceiptProvisionSchemaItems.Percentage', 'ProvisionPercentage', 'COLUMN';
EXEC sp_rename 'dbo.ReceiptProvisionItems.Percentage', 'ProvisionPercentage', 'COLUMN';";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _renamePercentageToProvisionPercentage;
			// SharePercentage gets the default text "100", while the Description columns below are
			// added with a true flag and no default.
			yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionSchemaItems", "SharePercentage", "decimal(18, 7)", false, "100");
			yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionItems", "SharePercentage", "decimal(18, 7)", false, "100");
			yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionSchemaItems", "Description", "nvarchar(500)", true);
			yield return ScriptHelpers.AddColumnIfNotExists("ReceiptProvisionItems", "Description", "nvarchar(500)", true);

			yield return ScriptHelpers.AddRightIfNotExists(20800088, 10300, "Provisionsauswertung", "Nur Mitarbeiter mit diesem Recht können die Provisionsauswertung verwenden.", true, false);
		}
	}
}
