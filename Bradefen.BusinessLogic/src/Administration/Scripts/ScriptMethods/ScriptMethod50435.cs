using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50435 : BaseScriptMethod
{
	public override int ScriptNumber => 50435;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	/// <summary>
	/// Every property here is an expression-bodied override, so an instance carries no state of its
	/// own.
	/// </summary>
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		yield return "CreateTableMonCheckNotifications";
	}
}
