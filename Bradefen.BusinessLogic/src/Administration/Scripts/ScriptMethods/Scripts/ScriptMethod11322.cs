/*
 * Empties CacheMspArticleStatistics and then adds two grouping columns to it, one for code and one
 * for caption, each only where the helper finds it missing.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11322 : BaseScriptMethod
{
	public override int ScriptNumber => 11322;

	public override Version ApplicationVersion => new Version(2, 0, 2209, 0);

	public override IEnumerable<string> GetSqlQueries()
	{
		// Runs first, so the cached rows are removed before the new columns are added.
		yield return "TRUNCATE TABLE CacheMspArticleStatistics";
		yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "ArticleCodeGrouped", "NVARCHAR(60)");
		yield return ScriptHelpers.AddColumnIfNotExists("CacheMspArticleStatistics", "ArticleCaptionGrouped", "NVARCHAR(150)");
	}
}
