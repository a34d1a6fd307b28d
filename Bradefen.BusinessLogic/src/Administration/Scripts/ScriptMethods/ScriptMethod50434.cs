using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50434 : BaseScriptMethod
{
	/// <summary>
	/// Expression-bodied, so the step number is fixed per class and re-evaluated on each read.
	/// </summary>
	public override int ScriptNumber => 50434;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		yield return "CreateTableMonCheckNotificationEmailRecipients";
	}
}
