/*
 * Copies the text value of Stammdat row 1338 into ApplicationSettings row 10213.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11217 : BaseScriptMethod
    {
        public override int ScriptNumber => 11217;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The update runs only when row 10213 exists. If Stammdat has no row 1338, the subquery
        /// yields NULL and ValueText becomes NULL.
        /// </summary>
        private string _setSettingValueForAccount = @"
IF EXISTS (SELECT * FROM ApplicationSettings WHERE I3D = 10213)
BEGIN
    UPDATE ApplicationSettings SET ValueText = (SELECT WertText FROM Stammdat WHERE I3D = 1338)
    WHERE I3D = 10213
END";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _setSettingValueForAccount;
        }
    }
}
