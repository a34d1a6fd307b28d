/*
 * Yields one fixed T-SQL batch, held in a field, that inserts two rows into
 * RiverSuiteRelevantRights unless the first of them is already there.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50688 : BaseScriptMethod
    {
        public override int ScriptNumber => 50688;
        public override Version ApplicationVersion => new Version(11, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addReportRightToRiver;
        }

        /// <summary>
        /// Only SichrechI3D 20800040 is tested. When it is missing, both values are inserted in one
        /// statement; when it exists, neither is inserted, whatever the state of 10550.
        /// </summary>
        private string _addReportRightToRiver =
            @"IF NOT EXISTS (SELECT * FROM RiverSuiteRelevantRights WHERE SichrechI3D = 20800040) 
				BEGIN
					INSERT INTO RiverSuiteRelevantRights
					    (SichrechI3D)
					VALUES
						(20800040),
						(10550);
				END;";
    }
}
