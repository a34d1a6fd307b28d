using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Adds <c>AssetManagementPort_DeviceI3D</c> on <c>AssetManagementPort(DeviceI3D)</c>, so
/// loading the ports of a device can seek instead of scanning the table.
///
/// Uses <see cref="ScriptHelpers.AddIndexIfLeadingColumnNotIndexed"/>, which skips the index
/// when an existing index already leads with this column.
/// </summary>
internal class ScriptMethod50888 : BaseScriptMethod
{
	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override IEnumerable<string> GetSqlQueries()
	{
		// The index name is applied only when no existing index already leads with DeviceI3D.
		yield return ScriptHelpers.AddIndexIfLeadingColumnNotIndexed(
			"AssetManagementPort",
			"DeviceI3D",
			"AssetManagementPort_DeviceI3D");
	}
}
