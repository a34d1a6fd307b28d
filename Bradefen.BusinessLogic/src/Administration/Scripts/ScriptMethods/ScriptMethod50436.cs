using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50436 : BaseScriptMethod
{
	public override int ScriptNumber => 50436;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	/// <summary>
	/// Changing this value changes which collection the two names below belong to.
	/// </summary>
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring2;

	public override IEnumerable<string> GetScripts()
	{
		// Enumeration yields the rules script before the rule devices script, and callers receive
		// them in that order.
		yield return "CreateRulesTable";
		yield return "CreateRuleDevicesTable";
	}
}
