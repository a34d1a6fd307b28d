/*
 * Upgrade step 50460 is a table-manipulation step from the Monitoring3 collection that yields a
 * single script name about a first name column on ADUsers.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50460 : BaseScriptMethod
{
	public override int ScriptNumber => 50460;
	public override System.Version ApplicationVersion => new System.Version(2, 0, 2007, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// Lazily yielded, so the name is produced only when a caller enumerates.
		yield return "AddColumnFirstNameToADUsers";
	}
}
