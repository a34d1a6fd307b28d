/*
 * Yields four SQL statements, one for each new column on ActivatedAuthlogicsUser. ScriptHelpers
 * builds each statement, and the iterator hands them out lazily, in order, as the caller
 * enumerates GetSqlQueries.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50785 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("ActivatedAuthlogicsUser", "IsWorkgroupUser", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("ActivatedAuthlogicsUser", "FirstName", "nvarchar(256)", true);
            yield return ScriptHelpers.AddColumnIfNotExists("ActivatedAuthlogicsUser", "LastName", "nvarchar(256)", true);
            // Email allows 512 characters, which is twice the 256 given to the two name columns.
            yield return ScriptHelpers.AddColumnIfNotExists("ActivatedAuthlogicsUser", "Email", "nvarchar(512)", true);
        }
    }
}
