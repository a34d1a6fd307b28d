using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10445 : BaseScriptMethod
{
	public override int ScriptNumber => 10445;
	public override Version ApplicationVersion => new Version(2, 0, 34, 9);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		// Order is kept: AddProcessActivityI3DToAccountActivities comes before
		// CreateAccountActivityProcessLogs.
		return new string[]
		{
			"AddProcessActivityI3DToAccountActivities",
			"CreateAccountActivityProcessLogs"
		};
	}

	public override IEnumerable<string> GetViews()
	{
		return
		[
			"cvw_AccountActivitiesOverview"
		];
	}
}
