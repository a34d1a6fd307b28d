/*
 * Yields one statement that adds the DateTime2 column WasInstalledOn, with a true flag, to
 * WindowsUpdateDeviceInformation.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
	internal class ScriptMethod50800 : BaseScriptMethod
	{
		public override Version ApplicationVersion => new Version(11, 0, 2401);

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdateDeviceInformation", "WasInstalledOn", "DateTime2", true);
		}
	}
}
