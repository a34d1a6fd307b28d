/*
 * Yields one statement that adds nvarchar(MAX) AccountName to ActivatedTwinverifyUser. It uses the
 * overload that takes the schema, dbo, as its first argument.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50796 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ActivatedTwinverifyUser", "AccountName", "nvarchar(MAX)", true);
        }
    }
}
