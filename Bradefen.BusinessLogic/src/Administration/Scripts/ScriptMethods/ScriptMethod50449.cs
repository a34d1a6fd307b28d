using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50449 : BaseScriptMethod
{
	public override int ScriptNumber => 50449;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// Step 50452 yields this same name prefixed with "Re".
		yield return "AddMonCheckBundleAssignmentFilterGroups";
	}
}
