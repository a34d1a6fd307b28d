using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50454 : BaseScriptMethod
{
	public override int ScriptNumber => 50454;
	public override System.Version ApplicationVersion => new System.Version(10, 32, 0, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

	public override IEnumerable<string> GetScripts()
	{
		// The five names come out in this order: vendors, devices, setting return values,
		// calculation assignments, settings. Reordering these lines reorders what callers receive.
		yield return "AddTableMonSNMPOidVendors";
		yield return "AddTableMonSNMPOidDevices";
		yield return "AddTableMonSNMPOidSettingReturnValues";
		yield return "AddTableMonSNMPOidToCalculationAssignments";
		yield return "AddTableMonSNMPOidSettings";
	}
}
