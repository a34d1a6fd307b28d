using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10441 : BaseScriptMethod
{
	public override int ScriptNumber => 10441;
	public override Version ApplicationVersion => new Version(2, 0, 34, 5);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		// Callers see the names in array order, with CreateCampaignMarker first and
		// InitializeCampaignStates last. Script 10442 lists CreateCampaignMarker again.
		return new string[]
		{
			"CreateCampaignMarker",
			"DropColumAndconstrainCampaings",
			"InitializeCampaignStates"
		};
	}
}
