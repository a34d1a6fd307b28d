using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50462 : BaseScriptMethod
{
	public override int ScriptNumber => 50462;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// The steps script is yielded before the conditions script, and callers see them in that
		// order.
		yield return "AddTableDeployablePackageVersionSteps";
		yield return "AddTableDeployablePackageVersionConditions";
	}
}
