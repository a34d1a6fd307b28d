using System;
using System.Collections.Generic;

// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// This script reactivate the V3 rights, if they are accidentally deactivated by the 2103 scripts
	internal class ScriptMethod11057 : BaseScriptMethod
	{
		public override int ScriptNumber => 11057;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// Setting Obsolete to 0 on these two entries gives the same result on every run.
		/// </summary>
		string _reactivateRights = @"
Update SR
SET SR.Obsolete = 0
FROM Sichrech SR
WHERE I3D IN(20400231, 20400232)";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _reactivateRights;
		}
	}
}
