using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50433 : BaseScriptMethod
{
	public override int ScriptNumber => 50433;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	/// <summary>
	/// An override of the base iterator; returning a differently ordered or longer sequence here
	/// changes what this step hands out.
	/// </summary>
	public override IEnumerable<string> GetScripts()
	{
		yield return "CreateTableMonCheckNotificationEmailSettings";
	}
}
