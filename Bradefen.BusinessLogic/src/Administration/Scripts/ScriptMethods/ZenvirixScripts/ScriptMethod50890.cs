using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Adds a <c>&lt;Table&gt;_DeviceI3D</c> index on <c>DeviceI3D</c> to each device-detail table
/// listed in <see cref="TablesToIndex"/>, so loading a device's child rows can seek instead of
/// scanning the table. Tables that already have an index leading with <c>DeviceI3D</c> are skipped.
/// </summary>
internal class ScriptMethod50890 : BaseScriptMethod
{
	/// <summary>
	/// Each entry produces one statement named after the table. Every listed table must have a
	/// DeviceI3D column for its statement to succeed.
	/// </summary>
	private static readonly string[] TablesToIndex =
	[
		"AntivirusDeviceInformation",
		"AssetManagementDalrotiaDeviceInformation",
		"AssetManagementBatteries",
		"AssetManagementComputerSystem",
		"AssetManagementDeviceDependencies",
		"AssetManagementFirewallStatus",
		"AssetManagementFolderForShare",
		"AssetManagementLogicalDevice",
		"AssetManagementLogicalDeviceHistory",
		"AssetManagementMappedDrive",
		"AssetManagementMediaAccessDevice",
		"AssetManagementMemory",
		"AssetManagementMonitors",
		"AssetManagementNetworkAdapter",
		"AssetManagementPhysicalDrive",
		"AssetManagementPrinter",
		"AssetManagementProcessor",
		"AssetManagementRAIDController",
		"AssetManagementServiceConnectorLogs",
		"AssetManagementSocustomer",
		"AssetManagementUSBDevice",
		"AssetManagementVendorWarrantyChecks",
		"AssetManagementVideoController",
		"PatchManagementDeployableJobInstallationHistory",
	];

	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override IEnumerable<string> GetSqlQueries()
	{
		foreach (var tableName in TablesToIndex)
		{
			// AddIndexIfLeadingColumnNotIndexed: a table already served by an index leading
			// with DeviceI3D is skipped, which avoids duplicate indexes.
			yield return ScriptHelpers.AddIndexIfLeadingColumnNotIndexed(
				tableName,
				"DeviceI3D",
				$"{tableName}_DeviceI3D"
			);
		}
	}
}
