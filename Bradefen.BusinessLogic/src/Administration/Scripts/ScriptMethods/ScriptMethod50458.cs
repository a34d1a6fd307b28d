using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50458 : BaseScriptMethod
{
	public override int ScriptNumber => 50458;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// Yield order is vendors, devices, settings, then setting return values, which differs
		// from the table order in step 50454. Callers receive exactly this sequence.
		yield return "InsertDataIntoMonSNMPOidVendors";
		yield return "InsertDataIntoMonSNMPOidDevices";
		yield return "InsertDataIntoMonSNMPOidSettings";
		yield return "InsertDataIntoMonMonSNMPOidSettingReturnValues";
	}
}
