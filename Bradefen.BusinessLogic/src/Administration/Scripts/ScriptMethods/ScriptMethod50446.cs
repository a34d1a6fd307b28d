using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50446 : BaseScriptMethod
{
	public override int ScriptNumber => 50446;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	/// <summary>
	/// Overrides the base iterator with a one-element sequence.
	/// </summary>
	public override IEnumerable<string> GetScripts()
	{
		yield return "AddTargetDeviceI3DToMonCheckToDeviceAssignments";
	}
}
