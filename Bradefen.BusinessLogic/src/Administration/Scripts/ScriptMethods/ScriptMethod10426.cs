using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10426 : BaseScriptMethod
{
	public override int ScriptNumber => 10426;
	public override Version ApplicationVersion => new Version(2, 0, 34, 3);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		// The four names come back in this order, so an enumerating caller meets
		// CreatePasswordManagerGuidelines before the three names that follow it.
		return
		[
			"CreatePasswordManagerGuidelines",
			"CreatePasswordManagerGuidelineDepartments",
			"CreatePasswordManagerGuidelineEmployees",
			"CreatePasswordManagerGuidelineCustomers"
		];
	}
}
