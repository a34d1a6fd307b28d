/*
 * Registers one user right in the Sichrech table, with I3D 20800105 and parent right 20800026. It
 * lists the right in RiverSuiteRelevantRights and grants it to the group named Administratoren
 * when that group exists. GetSqlQueries returns the whole change as one T-SQL batch. Each of the
 * three steps checks for its row first, so a second run adds nothing.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50691 : BaseScriptMethod
{
    public override int ScriptNumber => 50691;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    /// <summary>
    /// The parent's NumChildren is raised inside the same BEGIN block as the insert. It therefore
    /// grows by exactly one, only on the run that creates right 20800105, and a rerun skips both
    /// the insert and the update.
    /// </summary>
    private string _addNewUserRightForMonJobCenter = @"IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800105) BEGIN
					INSERT INTO Sichrech (I3D, Text, OwnerRecht, NumChildren, Beschreibung)
					VALUES
						(20800105, 
                            'Deployment Verwaltung',
                            20800026,
                            0, 
                            'Beinhaltet das Recht um das JobCenter zu benutzen');
                            
                            UPDATE Sichrech
			         		SET NumChildren = NumChildren + 1
			         		WHERE I3D = 20800026;
		        END;
		        
		        
IF NOT EXISTS (SELECT * FROM RiverSuiteRelevantRights WHERE SichrechI3D = 20800105) 
				BEGIN
					INSERT INTO RiverSuiteRelevantRights
					    (SichrechI3D)
					VALUES
						(20800105);
				END;
				
IF (SELECT [Name] FROM Sichgrup where [Name] = ('Administratoren')) IS NOT NULL
	BEGIN
	
		DECLARE @AdminGroupI3D as int
		SET @AdminGroupI3D = (SELECT I3D FROM Sichgrup where [Name] = ('Administratoren'))
		
		IF NOT EXISTS(Select * From Sichtrus Where Recht = 20800105 AND Gruppe = @AdminGroupI3D)
			BEGIN	  
				Insert INTO Sichtrus 
					(Gruppe, Recht) 
				Values 
					(@AdminGroupI3D, 20800105)
			END
	END;";

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _addNewUserRightForMonJobCenter;
    }
}
