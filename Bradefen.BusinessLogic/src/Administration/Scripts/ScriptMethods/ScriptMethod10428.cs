using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10428 : BaseScriptMethod
{
	public override int ScriptNumber => 10428;
	public override Version ApplicationVersion => new Version(2, 0, 34, 3);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		// As an iterator this method runs lazily: each enumeration starts again here and produces
		// the six names in this fixed order.
		yield return "UpdateAngKopfPricesIfMissing";
		yield return "UpdateAufKopfPricesIfMissing";
		yield return "UpdateLiefKopfPricesIfMissing";
		yield return "UpdateAbholKopfPricesIfMissing";
		yield return "UpdateRechKopfPricesIfMissing";
		yield return "UpdateGutKopfPricesIfMissing";
	}
}
