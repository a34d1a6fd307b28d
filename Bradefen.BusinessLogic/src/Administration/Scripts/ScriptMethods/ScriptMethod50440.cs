using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50440 : BaseScriptMethod
{
	public override int ScriptNumber => 50440;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	/// <summary>
	/// Lazily yields one name; the iterator restarts from the top on each new enumeration.
	/// </summary>
	public override IEnumerable<string> GetScripts()
	{
		yield return "AddMissingColumnToMonCheckNotificationHelpdeskSettings";
	}
}
