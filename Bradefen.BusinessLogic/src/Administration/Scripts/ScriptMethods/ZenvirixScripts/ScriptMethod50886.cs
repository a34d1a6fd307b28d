using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Adds a unique index on MonCheckDeviceResults(I3D) that includes <c>ExecutedAt</c>,
/// <c>CheckResult</c> and <c>CheckAfterSelfHealingResult</c>, so lookups by I3D that read
/// these columns are served from the index alone. Runs without a transaction.
/// </summary>
internal class ScriptMethod50886 : BaseScriptMethod
{
	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override ScriptMethodKind MethodKind => ScriptMethodKind.WithoutTransaction;

	public override IEnumerable<string> GetSqlQueries()
	{
		// The final true marks the index as unique; creation fails if duplicate I3D values exist.
		yield return ScriptHelpers.AddIndexIfNotExists(
			"MonCheckDeviceResults",
			"NCI_MonCheckDeviceResults_I3D_Incl",
			[("I3D", null)],
			["ExecutedAt", "CheckResult", "CheckAfterSelfHealingResult"],
			true
		);
	}
}
