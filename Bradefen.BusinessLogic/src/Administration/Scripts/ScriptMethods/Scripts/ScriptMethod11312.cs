/*
 * Empties CacheMspArticleStatistics and then adds six contract and material-group columns to it.
 * The statements are yielded in this order, so every column is added to an already empty table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
	/// Table and View creation
	/// </summary>
    internal class ScriptMethod11312: BaseScriptMethod
    {
		public override int ScriptNumber => 11312;

		public override Version ApplicationVersion => new Version(2, 0, 2208, 0);

		public override IEnumerable<string> GetSqlQueries()
        {
			// The truncate runs first, so existing cache rows are gone before the columns are
			// added. The three calls passing false therefore meet no old rows needing a value.
			yield return "TRUNCATE TABLE CacheMspArticleStatistics";
			yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "ContractCaption", "nvarchar(256)", true);
			yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "InvoiceQuantity", "decimal(19,7)", false);
			yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "MaterialGroupI3D", "INT", false);
			yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "SubMaterialGroupI3D", "INT", true);
			yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "MaterialGroupCaption", "nvarchar(250)", false);
			yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "SubMaterialGroupCaption", "nvarchar(250)", true);
		}
	}
}
