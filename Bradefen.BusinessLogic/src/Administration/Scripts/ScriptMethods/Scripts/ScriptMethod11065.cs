/*
 * Adds supplier net and gross amount columns to the EDI invoice and order response heads, and VAT
 * columns to their item tables. It also adds a BradefenArticleKind column to
 * EDIInvoiceItemsToOrder that ends up NOT NULL with a default of 0. GetSqlQueries yields ten
 * statements, and the order matters for the last four: the article kind column is added, filled,
 * made NOT NULL, then given its default.
 */
using System;
using System.Collections.Generic;

// NOTES:
// The existing artcle kind in the invoice charges has been set to 0 (= default: Artikel) by default.

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	/// <summary>
	/// Updatescript for adding various columns to various tables for various new features
	/// </summary>
	internal class ScriptMethod11065 : BaseScriptMethod
	{
        /// <summary>
        /// Gets script number
        /// </summary>
        public override int ScriptNumber => 11065;
        /// <summary>
        /// Gets application version to execute for
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2105, 0);
		/// <summary>
		/// Gets method kind
		/// </summary>
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		/// <summary>
		/// Gets script source list
		/// </summary>
		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The amounts use decimal(12,2), which allows ten digits before the point and two after,
		/// so 9999999999.99 is the largest value.
		/// </summary>
		private string _addInvoiceHeadNetto = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIInvoiceHead' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'SupplierNetto')
BEGIN
	ALTER TABLE [dbo].[EDIInvoiceHead]
	ADD [SupplierNetto] decimal(12,2) NULL
END";

		private string _addInvoiceHeadBrutto = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIInvoiceHead' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'SupplierBrutto')
BEGIN
	ALTER TABLE [dbo].[EDIInvoiceHead]
	ADD [SupplierBrutto] decimal(12,2) NULL
END";

		private string _addResponseHeadNetto = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIOrderResponseHead' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'SupplierNetto')
BEGIN
	ALTER TABLE [dbo].[EDIOrderResponseHead]
	ADD [SupplierNetto] decimal(12,2) NULL
END";

		private string _addResponseHeadBrutto = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIOrderResponseHead' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'SupplierBrutto')
BEGIN
	ALTER TABLE [dbo].[EDIOrderResponseHead]
	ADD [SupplierBrutto] decimal(12,2) NULL
END";

		/// <summary>
		/// VAT uses decimal(5,2), which holds values up to 999.99, for example 19.00.
		/// </summary>
		private string _addInvoiceItemsVat = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIInvoiceItems' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'VAT')
BEGIN
	ALTER TABLE [dbo].[EDIInvoiceItems]
	ADD [VAT] decimal(5,2) NULL
END";

		private string _addResponseItemsVat = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIOrderResponseItems' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'VAT')
BEGIN
	ALTER TABLE [dbo].[EDIOrderResponseItems]
	ADD [VAT] decimal(5,2) NULL
END";

		private string _addInvoiceArticleKind = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIInvoiceItemsToOrder' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'BradefenArticleKind')
BEGIN
	ALTER TABLE [dbo].[EDIInvoiceItemsToOrder]
	ADD [BradefenArticleKind] int NULL
END";

		/// <summary>
		/// This update has no WHERE clause and no guard, so every row is set to 0 on each run,
		/// including rows whose kind is already set. It must come after the column is added and
		/// before the NOT NULL change, which would fail while any row still held NULL.
		/// </summary>
		private string _update = @"UPDATE EDIInvoiceItemsToOrder SET BradefenArticleKind = 0";

		/// <summary>
		/// The change to NOT NULL succeeds only because the preceding update left no NULLs, and the
		/// column stays int.
		/// </summary>
		private string _alterColumn = @"ALTER TABLE [dbo].[EDIInvoiceItemsToOrder]
	                                  ALTER COLUMN [BradefenArticleKind] int NOT NULL ";

		/// <summary>
		/// The default is looked up by constraint name in sys.sysobjects, so reruns do not try to
		/// add it twice. With it in place, inserts that omit BradefenArticleKind get 0 instead of
		/// failing the NOT NULL rule.
		/// </summary>
		private string _addInvoiceDefault = @"IF NOT EXISTS(select * from sys.sysobjects where name= 'DF_EDIInvoiceItemsToOrder_BradefenArticleKind')
BEGIN
	ALTER TABLE [dbo].[EDIInvoiceItemsToOrder] ADD  CONSTRAINT [DF_EDIInvoiceItemsToOrder_BradefenArticleKind]  DEFAULT ((0)) FOR [BradefenArticleKind]
	
END";

		

		/// <summary>
		/// Gets the script method statements
		/// </summary>
		/// <returns>script statements</returns>
		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _addInvoiceHeadNetto;
			yield return _addInvoiceHeadBrutto;
			yield return _addResponseHeadNetto;
			yield return _addResponseHeadBrutto;
			yield return _addInvoiceItemsVat;
			yield return _addResponseItemsVat;
			yield return _addInvoiceArticleKind;
			yield return _update;
			yield return _alterColumn;
			yield return _addInvoiceDefault;
		}
	}
}
