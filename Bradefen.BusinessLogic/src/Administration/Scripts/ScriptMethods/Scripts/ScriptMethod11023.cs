/*
 * Inserts one right row into Sichrech with a fixed I3D and parent right, but only when no row with
 * that I3D exists yet, so repeating the statement adds no duplicate.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Version = System.Version;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11023 : BaseScriptMethod
{
    /// <summary>
    /// Only the new row is written. The row named in OwnerRecht is left unchanged, and the new row
    /// starts with NumChildren 0 and NULL Nummer and FormCont.
    /// </summary>
    private const string _addDisallowServiceBoardLoginRight = @"
IF NOT EXISTS(Select * From Sichrech Where I3D = 20800065)
BEGIN
	Insert INTO Sichrech (I3D,Nummer, FormCont, Text, OwnerRecht, NumChildren,Beschreibung) 
	Values (20800065,null,null,'ServiceBoard Login verhindern',20800014,0,'Hat kein Recht, um sich bei ServiceBoard anzumelden')
END
";

	public override int ScriptNumber => 11023;
    public override System.Version ApplicationVersion => new Version(2, 0, 2102, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _addDisallowServiceBoardLoginRight;
    }
}
