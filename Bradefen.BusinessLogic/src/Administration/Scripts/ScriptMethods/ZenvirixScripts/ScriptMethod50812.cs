/*
 * Yields right 24090001 under 20800080 with exactly the arguments that ScriptMethod50788 passes,
 * including both German texts and the two true flags, for the same version 11.0.2401.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50812 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(24090001, 20800080, "Globalen Kunden in regelbasierten Zuweisungen anzeigen", "Dieses Recht gibt an, ob ein Nutzer globale Kunden in regelbasierten Zuweisungen anzeigen kann.", true, true);
        }
    }
}
