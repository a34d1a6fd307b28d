/*
 * Yields one statement that adds right 24090002 under 10500, with a German display name and
 * description.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50786 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);
        /// <summary>
        /// Matches the number in the class name; the MethodKind below marks the script as table
        /// manipulation.
        /// </summary>
        public override int ScriptNumber => 50786;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(24090002, 10500, "Web-Account löschen", "Recht zum löschen von Web-Accounts", true, true);
        }
    }
}
