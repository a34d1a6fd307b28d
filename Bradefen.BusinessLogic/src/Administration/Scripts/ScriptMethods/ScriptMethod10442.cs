using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10442 : BaseScriptMethod
{
	public override int ScriptNumber => 10442;
	public override Version ApplicationVersion => new Version(2, 0, 34, 6);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		// CreateCampaignMarker also appears in script 10441's list, so both classes return that
		// same name.
		return new string[]
		{
			"CreateCampaignMarker",
			"AddHintToCampaignMarker"
		};
	}
}
