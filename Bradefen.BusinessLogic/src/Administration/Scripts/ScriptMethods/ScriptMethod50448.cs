using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50448 : BaseScriptMethod
{
	public override int ScriptNumber => 50448;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	/// <summary>
	/// Lazy and single-valued, so a caller counting it always gets one.
	/// </summary>
	public override IEnumerable<string> GetScripts()
	{
		yield return "AddMonCheckBundleToDeviceAssignments";
	}
}
