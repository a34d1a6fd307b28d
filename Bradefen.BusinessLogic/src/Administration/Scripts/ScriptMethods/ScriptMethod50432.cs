using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50432 : BaseScriptMethod
{
	public override int ScriptNumber => 50432;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// The name is yielded rather than stored, so it is produced anew on every pass over the
		// sequence.
		yield return "CreateTableMonCheckNotificationHelpdeskEmployeeAssignments";
	}
}
