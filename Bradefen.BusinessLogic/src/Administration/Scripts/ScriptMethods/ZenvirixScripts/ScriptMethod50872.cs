/*
 * Yields one SQL query: an Index definition, which the iterator turns into a string through an
 * implicit conversion to string.
 */
using System.Runtime.CompilerServices;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Adds an index on <c>AssetManagementDevices(DeviceGuid)</c> including DeviceClass, I3D and Deleted.
/// </summary>
internal class ScriptMethod50872 : BaseScriptMethod
{
	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override IEnumerable<string> GetSqlQueries()
	{
		// Arguments in order: table, key columns, included columns, a null option, then the index
		// name.
		yield return new Index(
			"AssetManagementDevices",
			["DeviceGuid"],
			["DeviceClass", "I3D", "Deleted"],
			null,
			"IX_AssetManagementDevices_DeviceGuid"
		);
	}
}
