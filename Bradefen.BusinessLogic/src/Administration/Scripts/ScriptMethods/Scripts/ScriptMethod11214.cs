/*
 * Moves the value of Stammdat row 184 from WertText into WertMemo and clears WertText, in one
 * guarded statement.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11214 : BaseScriptMethod
    {
        public override int ScriptNumber => 11214;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The IF fires only when WertMemo is empty and WertText is not, so a row already moved is
        /// left unchanged. LIKE '' without wildcards matches only the empty string, and a NULL in
        /// either column makes the test false.
        /// </summary>
        private string _moveData = @"
            IF EXISTS(SELECT * FROM Stammdat WHERE I3D = 184 AND WertMemo LIKE '' AND WertText NOT LIKE '')
            BEGIN
                UPDATE Stammdat 
                SET WertMemo = (SELECT WertText from Stammdat WHERE I3D = 184), 
                    WertText = '' 
                WHERE I3D = 184
            END";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _moveData;
        }
    }
}
