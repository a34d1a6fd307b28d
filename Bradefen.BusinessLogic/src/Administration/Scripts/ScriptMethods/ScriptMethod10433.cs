using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10433 : BaseScriptMethod
{
	public override int ScriptNumber => 10433;
	public override Version ApplicationVersion => new Version(2, 0, 34, 3);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetViews()
	{
		return new string[]
		{
			"cvw_BookKeepingReceipts",
			"cvw_BookKeepingReceiptItems"
		};
	}
}
