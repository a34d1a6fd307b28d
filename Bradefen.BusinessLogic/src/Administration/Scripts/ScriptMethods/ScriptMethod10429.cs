using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10429 : BaseScriptMethod
{
	public override int ScriptNumber => 10429;
	public override Version ApplicationVersion => new Version(2, 0, 34, 3);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		// Every enumeration yields the names in this order, so
		// CreateHelpdeskTimerBillingStatesTable always comes before AddBillingStateI3DToTimerTable
		// and the constraint name.
		yield return "CreateHelpdeskTimerBillingStatesTable";
		yield return "AddBillingStateI3DToTimerTable";
		yield return "CreateForeignKeyConstraintHelpdeskTimerBillingState";
	}
}
