using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50431 : BaseScriptMethod
{
	public override int ScriptNumber => 50431;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	/// <summary>
	/// The sequence is lazy and has length one, so a caller that counts or indexes it sees exactly
	/// one entry.
	/// </summary>
	public override IEnumerable<string> GetScripts()
	{
		yield return "CreateTableMonCheckNotificationHelpdeskSettings";
	}
}
