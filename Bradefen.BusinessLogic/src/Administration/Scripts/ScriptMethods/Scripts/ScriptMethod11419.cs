/*
 * Yields one statement from ScriptHelpers.AddColumnIfNotExists for an int column State on
 * RmaArticleHistory, passing true.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11419 : BaseScriptMethod
{
	public override System.Version ApplicationVersion => new(2, 0, 2212, 0);

	public override IEnumerable<string> GetSqlQueries()
	{
		yield return ScriptHelpers.AddColumnIfNotExists("RmaArticleHistory", "State", "int", true);
	}
}
