/*
 * Yields three helper-built int-column statements, passing true each time, for version 2.0.2212.0.
 * The first is for RmaArticle.SwapArticleI3D, followed by ForthAction and WarehouseI3D on
 * RmaSendForthArticles.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11405 : BaseScriptMethod
	{
		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2212, 0);
			}
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return ScriptHelpers.AddColumnIfNotExists("RmaArticle", "SwapArticleI3D", "int", true);

			yield return ScriptHelpers.AddColumnIfNotExists("RmaSendForthArticles", "ForthAction", "int", true);
			yield return ScriptHelpers.AddColumnIfNotExists("RmaSendForthArticles", "WarehouseI3D", "int", true);
		}
	}
}
