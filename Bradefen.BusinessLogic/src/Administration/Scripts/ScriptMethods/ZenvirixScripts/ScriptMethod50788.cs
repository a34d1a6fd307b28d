/*
 * Yields one statement that adds right 24090001 under 20800080, with a German display name and
 * description. ScriptMethod50812 passes exactly the same arguments.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50788 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(24090001, 20800080, "Globalen Kunden in regelbasierten Zuweisungen anzeigen", "Dieses Recht gibt an, ob ein Nutzer globale Kunden in regelbasierten Zuweisungen anzeigen kann.", true, true);
        }
    }
}
