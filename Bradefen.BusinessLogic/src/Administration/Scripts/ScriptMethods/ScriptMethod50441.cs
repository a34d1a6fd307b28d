using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50441 : BaseScriptMethod
{
	public override int ScriptNumber => 50441;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// This name is identical to the one yielded by step 50439; only the step number
		// distinguishes the two entries.
		yield return "RecreateMonCheckNotificationTable";
	}
}
