/*
 * Yields three statements: a new web account category 20420, followed by two web account rights,
 * 60442 and 60443, filed under it.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50789 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddNewWebAccountCategory(20420, "Anmeldungen blockieren");
            // Both rights pass 20420, the category id created just above, so that statement stays
            // first.
            yield return ScriptHelpers.AddNewWebAccountRight(60442, 20420, "RiverSuite Login blockieren");
            yield return ScriptHelpers.AddNewWebAccountRight(60443, 20420, "RiverSuite Online Login blockieren");
        }
    }
}
