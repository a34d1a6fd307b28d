/*
 * Yields one statement that adds the DateTime2 column DailyExecutionTime to MonChecks, with a true
 * flag and no default argument.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50813 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("MonChecks", "DailyExecutionTime", "DateTime2", true);
        }
    }
}
