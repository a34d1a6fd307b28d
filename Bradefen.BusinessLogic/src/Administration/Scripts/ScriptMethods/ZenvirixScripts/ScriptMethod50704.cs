/*
 * Registers user right 20800110 in Sichrech under parent right 20800065, lists it in
 * RiverSuiteRelevantRights, and grants it to the group named Administratoren if that group exists.
 * GetSqlQueries returns the whole batch as one statement. Each step tests for its row first, so a
 * second run changes nothing. Script 50708 later moves this right to parent 20800080.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50704 : BaseScriptMethod
{
    public override int ScriptNumber => 50704;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    private string _addNewUserRightForMonJobCenter = @"IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800110) BEGIN
					INSERT INTO Sichrech (I3D, Text, OwnerRecht, NumChildren, Beschreibung)
					VALUES
						(20800110, 
                            'Bitlocker Wiederherstellungsschlüssel anzeigen',
                            20800065,
                            0, 
                            'Beinhaltet das Recht um Bitlocker Wiederherstellungsschlüssel anzuzeigen');
                            
                            UPDATE Sichrech
			         		SET NumChildren = NumChildren + 1
			         		WHERE I3D = 20800065;
		        END;
		        
		        
IF NOT EXISTS (SELECT * FROM RiverSuiteRelevantRights WHERE SichrechI3D = 20800110) 
				BEGIN
					INSERT INTO RiverSuiteRelevantRights
					    (SichrechI3D)
					VALUES
						(20800110);
				END;
				
IF (SELECT [Name] FROM Sichgrup where [Name] = ('Administratoren')) IS NOT NULL
	BEGIN
	
		DECLARE @AdminGroupI3D as int
		SET @AdminGroupI3D = (SELECT I3D FROM Sichgrup where [Name] = ('Administratoren'))
		
		IF NOT EXISTS(Select * From Sichtrus Where Recht = 20800110 AND Gruppe = @AdminGroupI3D)
			BEGIN	  
				Insert INTO Sichtrus 
					(Gruppe, Recht) 
				Values 
					(@AdminGroupI3D, 20800110)
			END
	END;";

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _addNewUserRightForMonJobCenter;
    }
}
