using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Makes the unique index <c>IX_WindowsUpdateDeviceInformation_DeviceI3D_UpdateID</c> on
/// <c>WindowsUpdateDeviceInformation(DeviceI3D, UpdateID)</c> also include <c>InstallStatus</c>
/// and <c>WinUpdateI3D</c>, so queries filtered on <c>DeviceI3D</c> that read these columns are
/// served from the index alone instead of a lookup per matching row.
/// </summary>
internal class ScriptMethod50892 : BaseScriptMethod
{
	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override IEnumerable<string> GetSqlQueries()
	{
		// The key columns and the uniqueness flag are passed along with the included columns.
		yield return ScriptHelpers.EnsureIndexIncludesColumns(
			"WindowsUpdateDeviceInformation", "IX_WindowsUpdateDeviceInformation_DeviceI3D_UpdateID",
			["DeviceI3D", "UpdateID"], ["InstallStatus", "WinUpdateI3D"], true);
	}
}
