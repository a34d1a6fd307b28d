/*
 * Yields one statement for application version 11.0.2505, passing column CometDeviceId,
 * nvarchar(256), on AssetManagementDevices to AddColumnIfNotExists.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50853 : BaseScriptMethod
{
    public override int ScriptNumber => 50853;
    public override Version ApplicationVersion => new Version(11, 0, 2505);
    public override IEnumerable<string> GetSqlQueries()
    {
        // Unlike the other column scripts, the flag here is true and the default value is null.
        yield return ScriptHelpers.AddColumnIfNotExists(
            "AssetManagementDevices",
            "CometDeviceId",
            "nvarchar(256)",
            true,
            null);
    }
}
