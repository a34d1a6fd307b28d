using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11028 : BaseScriptMethod
    {
        /// <summary>
        /// Whether 20800066 exists decides what happens to 20800065. If it exists, 20800065 becomes
        /// a top-level entry (OwnerRecht NULL) with NumChildren set to 7. If it does not exist,
        /// 20800065 is deleted. When 20800065 is absent, the UPDATE simply affects zero rows and
        /// nothing is inserted.
        /// </summary>
        private const string _fixRiverSuiteModuleIfExists = @"
IF EXISTS(Select * From Sichrech Where I3D = 20800066)
BEGIN
    UPDATE Sichrech SET
    Text = 'RiverSuite Module',
    OwnerRecht = NULL,
    NumChildren = 7,
    Beschreibung = 'Beinhaltet die Rechte für sämtliche RiverSuite Module'
    WHERE I3D = 20800065
END
ELSE
BEGIN
    DELETE FROM Sichrech WHERE I3D = 20800065
END
";

        /// <summary>
        /// The new right hangs under OwnerRecht 20800014 with no children. The NOT EXISTS guard
        /// turns a rerun into a no-op instead of a duplicate-key insert.
        /// </summary>
        private const string _addDisallowServiceBoardLoginRight = @"
IF NOT EXISTS(Select * From Sichrech Where I3D = 20800073)
BEGIN
	Insert INTO Sichrech (I3D,Nummer, FormCont, Text, OwnerRecht, NumChildren,Beschreibung) 
	Values (20800073,null,null,'ServiceBoard Login verhindern',20800014,0,'Hat kein Recht, um sich bei ServiceBoard anzumelden')
END
";

        public override int ScriptNumber => 11028;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2102, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _fixRiverSuiteModuleIfExists;
            yield return _addDisallowServiceBoardLoginRight;
        }
    }
}
