/*
 * Yields one SQL statement for application version 11.0.2505, built by AddColumnIfNotExists for a
 * bit column Available on WinGetPackages.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50849 : BaseScriptMethod
{
    public override System.Version ApplicationVersion => new System.Version(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        // The default "1" carries no quotes, matching a bit literal.
        yield return ScriptHelpers.AddColumnIfNotExists("WinGetPackages", "Available", "bit", false, "1");
    }
}
