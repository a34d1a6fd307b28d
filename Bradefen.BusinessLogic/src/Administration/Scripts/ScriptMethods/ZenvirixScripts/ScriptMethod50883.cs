/*
 * Yields six SQL statements in a fixed order, each built by ScriptHelpers.AddIndexIfNotExists from
 * a table name, an index name and an ordered key-column list whose sort directions are all left
 * null. Because the method is an iterator, each statement is only built when the caller enumerates
 * that far.
 */
using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Adds leading-column indexes:
///
/// - DeployablePackageTags(PackageI3D)
/// - AssetManagementMotherboard(DeviceI3D)
/// - AssetManagementLocalGroup(DeviceI3D)
/// - AssetManagementEventlog(DeviceI3D)
/// - AssetManagementPartnerItems(ObjectI3D, ObjectKind)
/// - AssetManagementBitlockerInformationKeyProtectors(AssetManagementBitlockerInformationI3D)
/// </summary>
internal class ScriptMethod50883 : BaseScriptMethod
{
	/// <summary>
	/// Set explicitly to 50883, the same number the class name carries.
	/// </summary>
	public override int ScriptNumber => 50883;

	public override Version ApplicationVersion => new Version(11, 0, 2603);

	/// <summary>
	/// ScriptHelpers.AddIndexIfNotExists creates each index only when it does not exist yet.
	/// </summary>
	public override IEnumerable<string> GetSqlQueries()
	{
		yield return ScriptHelpers.AddIndexIfNotExists(
			"DeployablePackageTags",
			"IX_DeployablePackageTags_PackageI3D",
			new List<(string Name, OrderDirection? Direction)> { ("PackageI3D", null) });

		yield return ScriptHelpers.AddIndexIfNotExists(
			"AssetManagementMotherboard",
			"IX_AssetManagementMotherboard_DeviceI3D",
			new List<(string Name, OrderDirection? Direction)> { ("DeviceI3D", null) });

		yield return ScriptHelpers.AddIndexIfNotExists(
			"AssetManagementLocalGroup",
			"IX_AssetManagementLocalGroup_DeviceI3D",
			new List<(string Name, OrderDirection? Direction)> { ("DeviceI3D", null) });

		yield return ScriptHelpers.AddIndexIfNotExists(
			"AssetManagementEventlog",
			"IX_AssetManagementEventlog_DeviceI3D",
			new List<(string Name, OrderDirection? Direction)> { ("DeviceI3D", null) });

		// Key order matters: a search on ObjectI3D alone can seek this index, but one on
		// ObjectKind alone cannot, because ObjectKind is the second key column.
		yield return ScriptHelpers.AddIndexIfNotExists(
			"AssetManagementPartnerItems",
			"IX_AssetManagementPartnerItems_ObjectI3D_ObjectKind",
			new List<(string Name, OrderDirection? Direction)>
			{
				("ObjectI3D", null), ("ObjectKind", null)
			});

		// The index name shortens the column to BitlockerInfoI3D, while the key itself uses the
		// full column name.
		yield return ScriptHelpers.AddIndexIfNotExists(
			"AssetManagementBitlockerInformationKeyProtectors",
			"IX_AssetManagementBitlockerInformationKeyProtectors_BitlockerInfoI3D",
			new List<(string Name, OrderDirection? Direction)>
			{
				("AssetManagementBitlockerInformationI3D", null)
			});
	}
}
