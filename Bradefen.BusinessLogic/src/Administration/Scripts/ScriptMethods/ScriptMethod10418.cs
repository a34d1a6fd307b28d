using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10418 : BaseScriptMethod
{
	public override int ScriptNumber => 10418;
	public override Version ApplicationVersion => new Version(2, 0, 33, 4);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetViews()
	{
		return
		[
			"cvw_BookKeepingReceiptItems",
		];
	}
}
