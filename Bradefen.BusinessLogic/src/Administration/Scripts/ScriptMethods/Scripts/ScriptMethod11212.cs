/*
 * Yields SQL statements that reshape part of the Sichrech rights tree: new entry 20800092 is
 * created under 10300, entry 20800088 is re-pointed to it, and more entries are placed below
 * 20800092 and 20800088. GetSqlQueries yields the statements lazily, and their order matters
 * because the move refers to 20800092 as owner.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11212 : BaseScriptMethod
    {
        /// <summary>
        /// Both updates run as one batch. The first sets OwnerRecht of 20800088 to 20800092, and
        /// the second lowers NumChildren of 10300 by one, since an entry was moved away from it.
        /// </summary>
        private const string _moveProvisionEvaluationRight = @"
UPDATE Sichrech
SET OwnerRecht = 20800092
WHERE I3D = 20800088

UPDATE Sichrech
SET NumChildren = NumChildren - 1
WHERE I3D = 10300;";

        public override int ScriptNumber => 11212;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // This call is yielded before the move, so 20800092 exists by the time 20800088 is
            // pointed at it.
            yield return ScriptHelpers.AddRightIfNotExists(20800092, 10300, "Provision", "Dieses Recht hat selbst keine Auswirkung. Es dient nur zur Gruppierung der anderen Provisions-Rechte.", true, false);
            yield return _moveProvisionEvaluationRight;
            yield return ScriptHelpers.AddRightIfNotExists(20800093, 20800092, "Provisionsschema verwalten", "Nur Mitarbeiter mit diesem Recht können Provisionsschemas verwalten (anlegen, ändern, löschen).", true, false);
            yield return ScriptHelpers.AddRightIfNotExists(20800094, 20800092, "Provisionsschema Kunden zuordnen", "Nur Mitarbeiter mit diesem Recht können Provisionsschemas Kunden zuordnen, oder die Zuordnung entfernen.", true, false);
            // 20800095 is attached to 20800088, the entry moved above, and passes false as fifth
            // argument where the other calls pass true.
            yield return ScriptHelpers.AddRightIfNotExists(20800095, 20800088, "Provisionsauswertung - Nur eigene", "Wenn ein Mitarbeiter dieses Recht hat, kann er in der Provisionsauswertung nur seine eigenen Provisiondaten sehen. Das ist ein einschränkendes Recht, funktioniert also nur in Kombination mit dem Recht \"Provisionsauswertung\".", false, false);
        }
    }
}
