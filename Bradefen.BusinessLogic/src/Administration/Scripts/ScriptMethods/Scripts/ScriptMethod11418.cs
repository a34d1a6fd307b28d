/*
 * Yields one statement, built by ScriptHelpers.AddColumnIfNotExists, for a BIT column
 * UseSpecialPriceForArticleIfAvailable on SpecialArticleToContractImports, passing false and the
 * literal "0".
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11418 : BaseScriptMethod
{
	public override System.Version ApplicationVersion => new(2, 0, 2212, 0);

	public override IEnumerable<string> GetSqlQueries()
	{
		yield return ScriptHelpers.AddColumnIfNotExists("SpecialArticleToContractImports", "UseSpecialPriceForArticleIfAvailable", "BIT", false, "0");
	}
}
