using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	/// <summary>
	/// Updatescript for changing type of column VAT in different tables
	/// </summary>
	internal class ScriptMethod11066 : BaseScriptMethod
	{
		/// <summary>
		/// Gets script number
		/// </summary>
		public override int ScriptNumber => 11066;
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

		private string _addInvoiceHead = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIInvoiceHead' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'Currency')
BEGIN
	ALTER TABLE [dbo].[EDIInvoiceHead]
	ADD [Currency] nvarchar(10) NULL
END";

		private string _addResponseHead = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIOrderResponseHead' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'Currency')
BEGIN
	ALTER TABLE [dbo].[EDIOrderResponseHead]
	ADD [Currency] nvarchar(10) NULL
END";

		/// <summary>
		/// These ALTERs have no guard and run on every pass; they need VAT to exist already.
		/// </summary>
		private string _alterInvoiceItems = @"ALTER TABLE [dbo].[EDIInvoiceItems] ALTER COLUMN [VAT] decimal(9,4) NULL";
		/// <summary>
		/// decimal(9,4) widens the range to five digits before the point and four after, for
		/// example 19.0000, and keeps existing values from decimal(5,2).
		/// </summary>
		private string _alteResponseItems = @"ALTER TABLE [dbo].[EDIOrderResponseItems] ALTER COLUMN [VAT] decimal(9,4) NULL";

		/// <summary>
		/// Gets the script method statements
		/// </summary>
		/// <returns>script statements</returns>
		public override IEnumerable<string> GetSqlQueries()
		{
			// Currency is nvarchar(10) and nullable, so existing invoice and response heads keep
			// NULL until set.
			yield return _addInvoiceHead;
			yield return _addResponseHead;
			yield return _alterInvoiceItems;
			yield return _alteResponseItems;
		}
	}
}
