/*
 * Yields one statement that creates FentaLioDeviceInformation, pairing an int DeviceI3D with an
 * nvarchar(512) FalconDeviceIdentifier. Both column tuples carry a false flag and an empty
 * default.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50798 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("FentaLioDeviceInformation",
                ("DeviceI3D", "int", false, string.Empty),
                ("FalconDeviceIdentifier", "nvarchar(512)", false, string.Empty));
        }
    }
}
