/*
 * Changes two rows of the SichRech table with one batch of two UPDATE statements.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11195 : BaseScriptMethod
	{
        public override int ScriptNumber => 11195;

		public override Version ApplicationVersion => new (2, 0, 2201, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _updateRight;
        }

        /// <summary>
        /// Row 20400311 gets OwnerRecht 20400114, and row 20400114 gets NumChildren 1 only while it
        /// is 0. Both WHERE clauses skip rows that already hold the new value, so a second run
        /// updates nothing.
        /// </summary>
        private string _updateRight = 
@"
UPDATE SR 
    SET SR.OwnerRecht = 20400114
FROM SichRech SR
WHERE I3D = 20400311
AND SR.OwnerRecht <> 20400114

UPDATE SR 
    SET SR.NumChildren = 1
FROM SichRech SR
WHERE I3D = 20400114
AND SR.NumChildren = 0		
		";
	}
}
