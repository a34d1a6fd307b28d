using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50459 : BaseScriptMethod
{
	public override int ScriptNumber => 50459;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// Its kind is still TableManipulation even though the name refers to a view.
		yield return "CreateViewAssetManagementDeviceTreeInformation";
	}
}
