/*
 * Empties ContractArticleReferenzes and reshapes it, dropping three article-identifying columns
 * and adding an assignment reference plus sales and purchase prices.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Truncate ContractArticleReferenzes
    /// </summary>
    internal class ScriptMethod11316 : BaseScriptMethod
    {
		public override int ScriptNumber => 11316;

		public override Version ApplicationVersion => new Version(2, 0, 2208, 0);

		public override IEnumerable<string> GetSqlQueries()
        {
			// The truncate runs before the drops and adds, so the new ArticleAssignmentI3D, passed
			// false unlike the nullable-looking price calls, is added to a table with no rows.
			yield return "TRUNCATE TABLE ContractArticleReferenzes";
			yield return ScriptHelpers.DropColumnIfExists("ContractArticleReferenzes", "ContractNumber");
			yield return ScriptHelpers.DropColumnIfExists("ContractArticleReferenzes", "ArticleI3D");
			yield return ScriptHelpers.DropColumnIfExists("ContractArticleReferenzes", "ArticleCode");
			yield return ScriptHelpers.AddColumnIfNotExists("ContractArticleReferenzes", "ArticleAssignmentI3D", "INT", false);
			yield return ScriptHelpers.AddColumnIfNotExists("ContractArticleReferenzes", "VkPrice", "DECIMAL(18,2)", true);
			yield return ScriptHelpers.AddColumnIfNotExists("ContractArticleReferenzes", "EkPrice", "DECIMAL(18,2)", true);
		}
	}
}
