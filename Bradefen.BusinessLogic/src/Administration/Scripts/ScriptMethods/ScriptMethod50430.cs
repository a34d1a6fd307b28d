using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50430 : BaseScriptMethod
{
	public override int ScriptNumber => 50430;
	/// <summary>
	/// The getter builds a fresh Version on each read, so compare it by value, never by reference.
	/// </summary>
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		yield return "CreateTableMonCheckNotificationSettingsCustomerAssignments";
	}
}
