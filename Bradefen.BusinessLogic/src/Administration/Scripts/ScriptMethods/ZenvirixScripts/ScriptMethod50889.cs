using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Adds <c>AssetManagementPatch_DeviceI3D</c> on <c>AssetManagementPatch(DeviceI3D)</c>, so
/// loading the patches of a device can seek instead of scanning the table.
///
/// Uses <see cref="ScriptHelpers.AddIndexIfLeadingColumnNotIndexed"/>, which skips the index
/// when an existing index already leads with this column.
/// </summary>
internal class ScriptMethod50889 : BaseScriptMethod
{
	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override IEnumerable<string> GetSqlQueries()
	{
		// When an index already leading with DeviceI3D exists, it is left in place and this name
		// is never created.
		yield return ScriptHelpers.AddIndexIfLeadingColumnNotIndexed(
			"AssetManagementPatch",
			"DeviceI3D",
			"AssetManagementPatch_DeviceI3D");
	}
}
