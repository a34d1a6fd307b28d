/*
 * Yields one statement that adds the bit column RescheduleForThisDayIfDeviceOffline to MonChecks,
 * with a false flag and a default of "0".
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50815 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("MonChecks", "RescheduleForThisDayIfDeviceOffline", "bit", false, "0");
        }
    }
}
