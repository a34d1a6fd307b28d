/*
 * Yields one statement for application version 11.0.2505, built from an Index on
 * AssetManagementEventlog over the single column DeviceI3D.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50851 : BaseScriptMethod
{
    public override int ScriptNumber => 50851;
    public override Version ApplicationVersion => new Version(11, 0, 2505);
    public override IEnumerable<string> GetSqlQueries()
    {
        // Index must convert implicitly to string, since the iterator yields strings.
        yield return new Index("AssetManagementEventlog", ["DeviceI3D"]);
    }
}
