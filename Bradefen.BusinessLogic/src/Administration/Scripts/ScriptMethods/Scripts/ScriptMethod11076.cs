/*
 * Registers a @ContactI3D parameter for report group 137 in ReportGroupParameters, unless that
 * group already has a parameter with this short name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11076 : BaseScriptMethod
    {

        public override int ScriptNumber => 11076;

        public override Version ApplicationVersion => new Version(2, 0, 2105, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
		{
			// The guard checks the group and ShortName, not I3D. The row is written with the
			// explicit I3D 650 and a Value of 0, so 650 must be unused for the insert to succeed.
			yield return @"
				IF NOT EXISTS(SELECT * FROM ReportGroupParameters WHERE ReportGroupI3D = 137 AND ShortName = '@ContactI3D')
					BEGIN
						INSERT INTO ReportGroupParameters
						(I3D, ReportGroupI3D, Name, ShortName, Value)
						VALUES
						(650, 137, 'Die relevante Contact I3D des Kunden', '@ContactI3D', 0)
					END";
		}
	}

}
