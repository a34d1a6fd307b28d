/*
 * Yields one statement that adds nvarchar(512) InstallationTriggeredFrom to
 * WindowsUpdateDeviceInformation; ScriptMethod50800 adds a second column to the same table.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50799 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdateDeviceInformation", "InstallationTriggeredFrom", "nvarchar(512)", true);
        }
    }
}
